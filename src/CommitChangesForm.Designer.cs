namespace PdbDatabaseUtility;
partial class CommitChangesForm
{
    /// <summary>
    /// Required designer variable.
    /// </summary>
    private System.ComponentModel.IContainer components = null;

    /// <summary>
    /// Clean up any resources being used.
    /// </summary>
    /// <param name="disposing">true if managed resources should be disposed; otherwise, false.</param>
    protected override void Dispose(bool disposing)
    {
        if (disposing && (components != null))
        {
            components.Dispose();
        }
        base.Dispose(disposing);
    }

    #region Windows Form Designer generated code

    /// <summary>
    /// Required method for Designer support - do not modify
    /// the contents of this method with the code editor.
    /// </summary>
    private void InitializeComponent()
    {
        System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(CommitChangesForm));
        this.ChangeDescriptionLabel = new System.Windows.Forms.Label();
        this.ChangeDescription = new System.Windows.Forms.TextBox();
        this.CommitChanges_Button = new System.Windows.Forms.Button();
        this.Cancel_Button = new System.Windows.Forms.Button();
        this.SuspendLayout();
        //
        // ChangeDescriptionLabel
        //
        this.ChangeDescriptionLabel.AutoSize = true;
        this.ChangeDescriptionLabel.Location = new System.Drawing.Point(9, 14);
        this.ChangeDescriptionLabel.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
        this.ChangeDescriptionLabel.Name = "ChangeDescriptionLabel";
        this.ChangeDescriptionLabel.Size = new System.Drawing.Size(164, 20);
        this.ChangeDescriptionLabel.TabIndex = 0;
        this.ChangeDescriptionLabel.Text = "Description of changes:";
        //
        // ChangeDescription
        //
        this.ChangeDescription.AcceptsReturn = true;
        this.ChangeDescription.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) | System.Windows.Forms.AnchorStyles.Left)
                    | System.Windows.Forms.AnchorStyles.Right)));
        this.ChangeDescription.Location = new System.Drawing.Point(13, 39);
        this.ChangeDescription.Margin = new System.Windows.Forms.Padding(4, 5, 4, 5);
        this.ChangeDescription.Multiline = true;
        this.ChangeDescription.Name = "ChangeDescription";
        this.ChangeDescription.Size = new System.Drawing.Size(430, 235);
        this.ChangeDescription.TabIndex = 1;
        //
        // CommitChanges_Button
        //
        this.CommitChanges_Button.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
        this.CommitChanges_Button.DialogResult = System.Windows.Forms.DialogResult.OK;
        this.CommitChanges_Button.Location = new System.Drawing.Point(258, 285);
        this.CommitChanges_Button.Margin = new System.Windows.Forms.Padding(4, 5, 4, 5);
        this.CommitChanges_Button.Name = "CommitChanges_Button";
        this.CommitChanges_Button.Size = new System.Drawing.Size(185, 35);
        this.CommitChanges_Button.TabIndex = 2;
        this.CommitChanges_Button.Text = "Commit Changes";
        this.CommitChanges_Button.UseVisualStyleBackColor = true;
        //
        // Cancel_Button
        //
        this.Cancel_Button.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
        this.Cancel_Button.DialogResult = System.Windows.Forms.DialogResult.Cancel;
        this.Cancel_Button.Location = new System.Drawing.Point(168, 285);
        this.Cancel_Button.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
        this.Cancel_Button.Name = "Cancel_Button";
        this.Cancel_Button.Size = new System.Drawing.Size(75, 35);
        this.Cancel_Button.TabIndex = 3;
        this.Cancel_Button.Text = "Cancel";
        this.Cancel_Button.UseVisualStyleBackColor = true;
        //
        // CommitChangesForm
        //
        this.AutoScaleDimensions = new System.Drawing.SizeF(8F, 20F);
        this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
        this.CancelButton = this.Cancel_Button;
        this.ClientSize = new System.Drawing.Size(458, 335);
        this.Controls.Add(this.Cancel_Button);
        this.Controls.Add(this.ChangeDescriptionLabel);
        this.Controls.Add(this.ChangeDescription);
        this.Controls.Add(this.CommitChanges_Button);
        this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
        this.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
        this.MinimumSize = new System.Drawing.Size(476, 382);
        this.Name = "CommitChangesForm";
        this.ShowInTaskbar = false;
        this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
        this.Text = "RaldaVo - Commit Changes";
        this.ResumeLayout(false);
        this.PerformLayout();

    }

    #endregion

    private System.Windows.Forms.Label ChangeDescriptionLabel;
    private System.Windows.Forms.TextBox ChangeDescription;
    private System.Windows.Forms.Button CommitChanges_Button;
    private System.Windows.Forms.Button Cancel_Button;
}
