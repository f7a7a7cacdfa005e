using System;
using System.Collections.Concurrent;
using System.Linq;
using System.Threading;
using System.Windows.Forms;
using Xunit;

[assembly: CollectionBehavior( DisableTestParallelization = true )]

namespace PdbDatabaseUtility.Tests;
/// <summary>
/// Drives the forms as a user would, all on one thread: Mono's Application.Exit ends the loop of
/// the thread that first used Windows Forms. A WinForms timer there takes each step in turn once it
/// returns true, also inside a modal dialog's loop.
/// </summary>
internal static class Ui
{
    private static readonly BlockingCollection<Action> s_Work = new();

    static Ui()
    {
        Thread thread = new( () =>
        {
            foreach ( Action work in s_Work.GetConsumingEnumerable() )
                work();
        } ) { IsBackground = true };
        thread.SetApartmentState( ApartmentState.STA );
        thread.Start();
    }

    public static void Run( Action start, params Func<bool>[] steps )
    {
        Exception? error = null;
        int next = 0;
        ManualResetEventSlim done = new();
        s_Work.Add( () =>
        {
            using System.Windows.Forms.Timer timer = new() { Interval = 100 };
            timer.Tick += ( sender, e ) =>
            {
                if ( next == steps.Length || error != null )
                    return;
                try
                {
                    if ( steps[next]() )
                        next++;
                }
                catch ( Exception stepError )
                {
                    error = stepError;
                    foreach ( Form form in Application.OpenForms.Cast<Form>().Reverse().ToArray() )
                        form.Close();
                }
            };
            timer.Start();
            try
            {
                start();
            }
            catch ( Exception startError )
            {
                error ??= startError;
            }
            done.Set();
        } );
        Assert.True( done.Wait( TimeSpan.FromSeconds( 60 ) ), $"The forms did not close; step {next} of {steps.Length}" );
        if ( error != null )
            throw new Exception( $"Step {next} failed", error );
        Assert.Equal( steps.Length, next );
    }

    public static Form? Open( Func<Form, bool> match ) => Application.OpenForms.Cast<Form>().FirstOrDefault( match );

    public static T? Open<T>() where T : Form => Application.OpenForms.OfType<T>().FirstOrDefault();

    public static Control[] All( Control parent ) => parent.Controls.Cast<Control>().SelectMany( child => new[] { child }.Concat( All( child ) ) ).ToArray();

    /// <summary>
    /// Clicks the button where the form is open. Posted, since a timer under Mono does not tick
    /// again while a step opens a modal dialog.
    /// </summary>
    public static bool Click( Form? form, string text )
    {
        if ( form == null )
            return false;
        Button button = All( form ).OfType<Button>().Single( button => button.Text == text );
        button.BeginInvoke( (Action)button.PerformClick );
        return true;
    }
}
