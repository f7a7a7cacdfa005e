namespace PdbDatabaseUtility;
partial class MainForm
{
    /// <summary>
    /// Required designer variable.
    /// </summary>
    private System.ComponentModel.IContainer components = null;

    /// <summary>
    /// Clean up any resources being used.
    /// </summary>
    /// <param name="disposing">true if managed resources should be disposed; otherwise, false.</param>
    protected override void Dispose( bool disposing )
    {
        if ( disposing && ( components != null ) )
        {
            components.Dispose();
        }
        base.Dispose( disposing );
    }

    #region Windows Form Designer generated code

    /// <summary>
    /// Required method for Designer support - do not modify
    /// the contents of this method with the code editor.
    /// </summary>
    private void InitializeComponent()
    {
        this.ContractorDatabase_Button = new System.Windows.Forms.Button();
        this.CommitChanges_Button = new System.Windows.Forms.Button();
        this.SuspendLayout();
        // 
        // ContractorDatabase_Button
        // 
        this.ContractorDatabase_Button.Location = new System.Drawing.Point(12, 15);
        this.ContractorDatabase_Button.Name = "ContractorDatabase_Button";
        this.ContractorDatabase_Button.Size = new System.Drawing.Size(260, 35);
        this.ContractorDatabase_Button.TabIndex = 0;
        this.ContractorDatabase_Button.Text = "Create Contractor Database...";
        this.ContractorDatabase_Button.UseVisualStyleBackColor = true;
        this.ContractorDatabase_Button.Click += new System.EventHandler(this.ContractorDatabase_Button_Click);
        // 
        // CommitChanges_Button
        // 
        this.CommitChanges_Button.Location = new System.Drawing.Point(12, 60);
        this.CommitChanges_Button.Name = "CommitChanges_Button";
        this.CommitChanges_Button.Size = new System.Drawing.Size(260, 35);
        this.CommitChanges_Button.TabIndex = 1;
        this.CommitChanges_Button.Text = "Commit Changes...";
        this.CommitChanges_Button.UseVisualStyleBackColor = true;
        this.CommitChanges_Button.Click += new System.EventHandler(this.CommitChanges_Button_Click);
        // 
        // MainForm
        // 
        this.AutoScaleDimensions = new System.Drawing.SizeF(8F, 20F);
        this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
        this.ClientSize = new System.Drawing.Size(560, 110);
        this.Controls.Add(this.ContractorDatabase_Button);
        this.Controls.Add(this.CommitChanges_Button);
        this.Name = "MainForm";
        this.Text = "Database Utility";
        this.ResumeLayout(false);

    }

    #endregion

    private System.Windows.Forms.Button ContractorDatabase_Button;
    private System.Windows.Forms.Button CommitChanges_Button;
}
