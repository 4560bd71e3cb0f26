namespace SolbeRel
{
    partial class KeyAssignForm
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
            this.guideLabel = new System.Windows.Forms.Label();
            this.keyListView = new System.Windows.Forms.ListView();
            this.buttonColumnHeader = new System.Windows.Forms.ColumnHeader();
            this.keyColumnHeader = new System.Windows.Forms.ColumnHeader();
            this.okButton = new System.Windows.Forms.Button();
            this.cancelButton = new System.Windows.Forms.Button();
            this.SuspendLayout();
            // 
            // guideLabel
            // 
            this.guideLabel.AutoSize = true;
            this.guideLabel.Location = new System.Drawing.Point(12, 9);
            this.guideLabel.Name = "guideLabel";
            this.guideLabel.Size = new System.Drawing.Size(220, 13);
            this.guideLabel.TabIndex = 0;
            this.guideLabel.Text = "Select a button, then press its new key.";
            // 
            // keyListView
            // 
            this.keyListView.Columns.AddRange(new System.Windows.Forms.ColumnHeader[] {
            this.buttonColumnHeader,
            this.keyColumnHeader});
            this.keyListView.FullRowSelect = true;
            this.keyListView.HideSelection = false;
            this.keyListView.Location = new System.Drawing.Point(12, 30);
            this.keyListView.MultiSelect = false;
            this.keyListView.Name = "keyListView";
            this.keyListView.Size = new System.Drawing.Size(260, 320);
            this.keyListView.TabIndex = 1;
            this.keyListView.UseCompatibleStateImageBehavior = false;
            this.keyListView.View = System.Windows.Forms.View.Details;
            this.keyListView.KeyDown += new System.Windows.Forms.KeyEventHandler(this.keyListView_KeyDown);
            // 
            // buttonColumnHeader
            // 
            this.buttonColumnHeader.Text = "Button";
            this.buttonColumnHeader.Width = 110;
            // 
            // keyColumnHeader
            // 
            this.keyColumnHeader.Text = "Key";
            this.keyColumnHeader.Width = 130;
            // 
            // okButton
            // 
            this.okButton.DialogResult = System.Windows.Forms.DialogResult.OK;
            this.okButton.Location = new System.Drawing.Point(116, 360);
            this.okButton.Name = "okButton";
            this.okButton.Size = new System.Drawing.Size(75, 23);
            this.okButton.TabIndex = 2;
            this.okButton.Text = "OK";
            this.okButton.UseVisualStyleBackColor = true;
            this.okButton.Click += new System.EventHandler(this.okButton_Click);
            // 
            // cancelButton
            // 
            this.cancelButton.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            this.cancelButton.Location = new System.Drawing.Point(197, 360);
            this.cancelButton.Name = "cancelButton";
            this.cancelButton.Size = new System.Drawing.Size(75, 23);
            this.cancelButton.TabIndex = 3;
            this.cancelButton.Text = "Cancel";
            this.cancelButton.UseVisualStyleBackColor = true;
            // 
            // KeyAssignForm
            // 
            this.CancelButton = this.cancelButton;
            this.ClientSize = new System.Drawing.Size(284, 395);
            this.Controls.Add(this.cancelButton);
            this.Controls.Add(this.okButton);
            this.Controls.Add(this.keyListView);
            this.Controls.Add(this.guideLabel);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "KeyAssignForm";
            this.ShowInTaskbar = false;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.Text = "Key assign";
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion

        private System.Windows.Forms.Label guideLabel;
        private System.Windows.Forms.ListView keyListView;
        private System.Windows.Forms.ColumnHeader buttonColumnHeader;
        private System.Windows.Forms.ColumnHeader keyColumnHeader;
        private System.Windows.Forms.Button okButton;
        private System.Windows.Forms.Button cancelButton;
    }
}
