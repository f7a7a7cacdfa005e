namespace PdbDatabaseUtility;
    partial class ContractorOptionsForm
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
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(ContractorOptionsForm));
            this.Help_TextBox = new System.Windows.Forms.TextBox();
            this.IncludeUsers_CheckBox = new System.Windows.Forms.CheckBox();
            this.SaveAs_Button = new System.Windows.Forms.Button();
            this.Cancel_Button = new System.Windows.Forms.Button();
            this.groupBox1 = new System.Windows.Forms.GroupBox();
            this.EnableCompliance_CheckBox = new System.Windows.Forms.CheckBox();
            this.RestrictAccessToJobProperties_CheckBox = new System.Windows.Forms.CheckBox();
            this.HideAddressBook_CheckBox = new System.Windows.Forms.CheckBox();
            this.HideAssetTree_CheckBox = new System.Windows.Forms.CheckBox();
            this.label1 = new System.Windows.Forms.Label();
            this.Privilege_ComboBox = new System.Windows.Forms.ComboBox();
            this.groupBox1.SuspendLayout();
            this.SuspendLayout();
            // 
            // Help_TextBox
            // 
            this.Help_TextBox.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.Help_TextBox.Location = new System.Drawing.Point(12, 425);
            this.Help_TextBox.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.Help_TextBox.Multiline = true;
            this.Help_TextBox.Name = "Help_TextBox";
            this.Help_TextBox.ReadOnly = true;
            this.Help_TextBox.Size = new System.Drawing.Size(459, 254);
            this.Help_TextBox.TabIndex = 0;
            this.Help_TextBox.TabStop = false;
            this.Help_TextBox.Text = resources.GetString("Help_TextBox.Text");
            // 
            // IncludeUsers_CheckBox
            // 
            this.IncludeUsers_CheckBox.AutoSize = true;
            this.IncludeUsers_CheckBox.Location = new System.Drawing.Point(12, 308);
            this.IncludeUsers_CheckBox.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.IncludeUsers_CheckBox.Name = "IncludeUsers_CheckBox";
            this.IncludeUsers_CheckBox.Size = new System.Drawing.Size(376, 24);
            this.IncludeUsers_CheckBox.TabIndex = 3;
            this.IncludeUsers_CheckBox.Text = "Include the Organization\'s User Account Information";
            this.IncludeUsers_CheckBox.UseVisualStyleBackColor = true;
            // 
            // SaveAs_Button
            // 
            this.SaveAs_Button.Location = new System.Drawing.Point(341, 359);
            this.SaveAs_Button.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.SaveAs_Button.Name = "SaveAs_Button";
            this.SaveAs_Button.Size = new System.Drawing.Size(130, 35);
            this.SaveAs_Button.TabIndex = 0;
            this.SaveAs_Button.Text = "Save As...";
            this.SaveAs_Button.UseVisualStyleBackColor = true;
            this.SaveAs_Button.Click += new System.EventHandler(this.SaveAs_Button_Click);
            // 
            // Cancel_Button
            // 
            this.Cancel_Button.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            this.Cancel_Button.Location = new System.Drawing.Point(187, 359);
            this.Cancel_Button.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.Cancel_Button.Name = "Cancel_Button";
            this.Cancel_Button.Size = new System.Drawing.Size(130, 35);
            this.Cancel_Button.TabIndex = 1;
            this.Cancel_Button.Text = "Cancel";
            this.Cancel_Button.UseVisualStyleBackColor = true;
            // 
            // groupBox1
            // 
            this.groupBox1.Controls.Add(this.EnableCompliance_CheckBox);
            this.groupBox1.Controls.Add(this.RestrictAccessToJobProperties_CheckBox);
            this.groupBox1.Controls.Add(this.HideAddressBook_CheckBox);
            this.groupBox1.Controls.Add(this.HideAssetTree_CheckBox);
            this.groupBox1.Controls.Add(this.label1);
            this.groupBox1.Controls.Add(this.Privilege_ComboBox);
            this.groupBox1.Location = new System.Drawing.Point(12, 15);
            this.groupBox1.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.groupBox1.Name = "groupBox1";
            this.groupBox1.Padding = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.groupBox1.Size = new System.Drawing.Size(459, 269);
            this.groupBox1.TabIndex = 2;
            this.groupBox1.TabStop = false;
            this.groupBox1.Text = "Contractor Permissions";
            // 
            // EnableCompliance_CheckBox
            // 
            this.EnableCompliance_CheckBox.AutoSize = true;
            this.EnableCompliance_CheckBox.Location = new System.Drawing.Point(23, 210);
            this.EnableCompliance_CheckBox.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.EnableCompliance_CheckBox.Name = "EnableCompliance_CheckBox";
            this.EnableCompliance_CheckBox.Size = new System.Drawing.Size(159, 24);
            this.EnableCompliance_CheckBox.TabIndex = 5;
            this.EnableCompliance_CheckBox.Text = "Enable Compliance";
            this.EnableCompliance_CheckBox.UseVisualStyleBackColor = true;
            // 
            // RestrictAccessToJobProperties_CheckBox
            // 
            this.RestrictAccessToJobProperties_CheckBox.AutoSize = true;
            this.RestrictAccessToJobProperties_CheckBox.Location = new System.Drawing.Point(23, 176);
            this.RestrictAccessToJobProperties_CheckBox.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.RestrictAccessToJobProperties_CheckBox.Name = "RestrictAccessToJobProperties_CheckBox";
            this.RestrictAccessToJobProperties_CheckBox.Size = new System.Drawing.Size(244, 24);
            this.RestrictAccessToJobProperties_CheckBox.TabIndex = 4;
            this.RestrictAccessToJobProperties_CheckBox.Text = "Restrict Access to Job Properties";
            this.RestrictAccessToJobProperties_CheckBox.UseVisualStyleBackColor = true;
            // 
            // HideAddressBook_CheckBox
            // 
            this.HideAddressBook_CheckBox.AutoSize = true;
            this.HideAddressBook_CheckBox.Location = new System.Drawing.Point(23, 142);
            this.HideAddressBook_CheckBox.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.HideAddressBook_CheckBox.Name = "HideAddressBook_CheckBox";
            this.HideAddressBook_CheckBox.Size = new System.Drawing.Size(158, 24);
            this.HideAddressBook_CheckBox.TabIndex = 3;
            this.HideAddressBook_CheckBox.Text = "Hide Address Book";
            this.HideAddressBook_CheckBox.UseVisualStyleBackColor = true;
            // 
            // HideAssetTree_CheckBox
            // 
            this.HideAssetTree_CheckBox.AutoSize = true;
            this.HideAssetTree_CheckBox.Location = new System.Drawing.Point(23, 109);
            this.HideAssetTree_CheckBox.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.HideAssetTree_CheckBox.Name = "HideAssetTree_CheckBox";
            this.HideAssetTree_CheckBox.Size = new System.Drawing.Size(134, 24);
            this.HideAssetTree_CheckBox.TabIndex = 2;
            this.HideAssetTree_CheckBox.Text = "Hide Asset Tree";
            this.HideAssetTree_CheckBox.UseVisualStyleBackColor = true;
            // 
            // label1
            // 
            this.label1.Location = new System.Drawing.Point(6, 41);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(81, 30);
            this.label1.TabIndex = 0;
            this.label1.Text = "Privilege:";
            this.label1.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // Privilege_ComboBox
            // 
            this.Privilege_ComboBox.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.Privilege_ComboBox.FormattingEnabled = true;
            this.Privilege_ComboBox.Location = new System.Drawing.Point(93, 41);
            this.Privilege_ComboBox.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.Privilege_ComboBox.Name = "Privilege_ComboBox";
            this.Privilege_ComboBox.Size = new System.Drawing.Size(341, 28);
            this.Privilege_ComboBox.TabIndex = 1;
            // 
            // ContractorOptionsForm
            // 
            this.AcceptButton = this.SaveAs_Button;
            this.AutoScaleDimensions = new System.Drawing.SizeF(8F, 20F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.CancelButton = this.Cancel_Button;
            this.ClientSize = new System.Drawing.Size(488, 694);
            this.Controls.Add(this.groupBox1);
            this.Controls.Add(this.IncludeUsers_CheckBox);
            this.Controls.Add(this.Help_TextBox);
            this.Controls.Add(this.Cancel_Button);
            this.Controls.Add(this.SaveAs_Button);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.Name = "ContractorOptionsForm";
            this.ShowInTaskbar = false;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.Text = "Contractor Database Options";
            this.groupBox1.ResumeLayout(false);
            this.groupBox1.PerformLayout();
            this.ResumeLayout(false);
            this.PerformLayout();

    }

    #endregion

    private System.Windows.Forms.TextBox Help_TextBox;
    private System.Windows.Forms.CheckBox IncludeUsers_CheckBox;
    private System.Windows.Forms.Button SaveAs_Button;
    private System.Windows.Forms.Button Cancel_Button;
    private System.Windows.Forms.GroupBox groupBox1;
    private System.Windows.Forms.ComboBox Privilege_ComboBox;
    private System.Windows.Forms.Label label1;
    private System.Windows.Forms.CheckBox HideAssetTree_CheckBox;
    private System.Windows.Forms.CheckBox HideAddressBook_CheckBox;
    private System.Windows.Forms.CheckBox RestrictAccessToJobProperties_CheckBox;
    private System.Windows.Forms.CheckBox EnableCompliance_CheckBox;
}
