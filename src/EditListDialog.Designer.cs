namespace FenlaLia
{
    partial class EditListDialog
    {
        private System.Windows.Forms.Label uDescriptionLabel;
        private System.Windows.Forms.DataGridView uListGrid;
        private System.Windows.Forms.Button uOkButton;
        private System.Windows.Forms.Button uCancelButton;

        #region Windows Form Designer generated code

        /// <summary>
        /// Required method for Designer support - do not modify
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            this.uDescriptionLabel = new System.Windows.Forms.Label();
            this.uListGrid = new System.Windows.Forms.DataGridView();
            this.uOkButton = new System.Windows.Forms.Button();
            this.uCancelButton = new System.Windows.Forms.Button();
            ((System.ComponentModel.ISupportInitialize)(this.uListGrid)).BeginInit();
            this.SuspendLayout();
            // 
            // uDescriptionLabel
            // 
            this.uDescriptionLabel.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.uDescriptionLabel.Location = new System.Drawing.Point(12, 9);
            this.uDescriptionLabel.Name = "uDescriptionLabel";
            this.uDescriptionLabel.Size = new System.Drawing.Size(460, 40);
            this.uDescriptionLabel.TabIndex = 0;
            // 
            // uListGrid
            // 
            this.uListGrid.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.uListGrid.AutoSizeColumnsMode = System.Windows.Forms.DataGridViewAutoSizeColumnsMode.Fill;
            this.uListGrid.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.uListGrid.Location = new System.Drawing.Point(12, 52);
            this.uListGrid.Name = "uListGrid";
            this.uListGrid.Size = new System.Drawing.Size(460, 268);
            this.uListGrid.TabIndex = 1;
            // 
            // uOkButton
            // 
            this.uOkButton.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.uOkButton.Location = new System.Drawing.Point(316, 328);
            this.uOkButton.Name = "uOkButton";
            this.uOkButton.Size = new System.Drawing.Size(75, 23);
            this.uOkButton.TabIndex = 2;
            this.uOkButton.Text = "OK";
            this.uOkButton.UseVisualStyleBackColor = true;
            this.uOkButton.Click += new System.EventHandler(this.OkButton_Click);
            // 
            // uCancelButton
            // 
            this.uCancelButton.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.uCancelButton.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            this.uCancelButton.Location = new System.Drawing.Point(397, 328);
            this.uCancelButton.Name = "uCancelButton";
            this.uCancelButton.Size = new System.Drawing.Size(75, 23);
            this.uCancelButton.TabIndex = 3;
            this.uCancelButton.Text = "Cancel";
            this.uCancelButton.UseVisualStyleBackColor = true;
            // 
            // EditListDialog
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.CancelButton = this.uCancelButton;
            this.ClientSize = new System.Drawing.Size(484, 361);
            this.Controls.Add(this.uCancelButton);
            this.Controls.Add(this.uOkButton);
            this.Controls.Add(this.uListGrid);
            this.Controls.Add(this.uDescriptionLabel);
            this.MinimizeBox = false;
            this.Name = "EditListDialog";
            this.ShowInTaskbar = false;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.Text = "Edit List";
            ((System.ComponentModel.ISupportInitialize)(this.uListGrid)).EndInit();
            this.ResumeLayout(false);

        }

        #endregion
    }
}
