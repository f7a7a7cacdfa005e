/*
 * Dialog for typing a change description; its buttons close it returning OK or Cancel.
 */
using System.Windows.Forms;

namespace PdbDatabaseUtility;
public partial class CommitChangesForm : Form
{
    public CommitChangesForm()
    {
        InitializeComponent();
    }
}
