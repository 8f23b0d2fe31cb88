namespace SocketLoggingReader
{
	partial class PropertyListViewer
	{
		private System.ComponentModel.IContainer components = null;

		protected override void Dispose(bool disposing)
		{
			if (disposing && (components != null))
			{
				components.Dispose();
			}
			base.Dispose(disposing);
		}

		private void InitializeComponent()
		{
			this.gridParameters = new System.Windows.Forms.DataGridView();
			this.colKey = new System.Windows.Forms.DataGridViewTextBoxColumn();
			this.colValue = new System.Windows.Forms.DataGridViewTextBoxColumn();
			((System.ComponentModel.ISupportInitialize)(this.gridParameters)).BeginInit();
			this.SuspendLayout();
			// 
			// gridParameters
			// 
			this.gridParameters.AllowUserToAddRows = false;
			this.gridParameters.AllowUserToDeleteRows = false;
			this.gridParameters.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
			| System.Windows.Forms.AnchorStyles.Left) 
			| System.Windows.Forms.AnchorStyles.Right)));
			this.gridParameters.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
			this.gridParameters.ColumnHeadersVisible = false;
			this.gridParameters.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
			this.colKey,
			this.colValue});
			this.gridParameters.Location = new System.Drawing.Point(12, 12);
			this.gridParameters.Name = "gridParameters";
			this.gridParameters.ReadOnly = true;
			this.gridParameters.RowHeadersVisible = false;
			this.gridParameters.Size = new System.Drawing.Size(516, 353);
			this.gridParameters.TabIndex = 0;
			this.gridParameters.CellDoubleClick += new System.Windows.Forms.DataGridViewCellEventHandler(this.gridParameters_CellDoubleClick);
			// 
			// colKey
			// 
			this.colKey.HeaderText = "Key";
			this.colKey.Name = "colKey";
			this.colKey.ReadOnly = true;
			// 
			// colValue
			// 
			this.colValue.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.Fill;
			this.colValue.HeaderText = "Value";
			this.colValue.Name = "colValue";
			this.colValue.ReadOnly = true;
			// 
			// PropertyListViewer
			// 
			this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
			this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
			this.ClientSize = new System.Drawing.Size(540, 377);
			this.Controls.Add(this.gridParameters);
			this.Name = "PropertyListViewer";
			this.ShowInTaskbar = false;
			this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
			this.Text = "PropertyList Viewer";
			this.Load += new System.EventHandler(this.PropertyListViewer_Load);
			((System.ComponentModel.ISupportInitialize)(this.gridParameters)).EndInit();
			this.ResumeLayout(false);
		}

		private System.Windows.Forms.DataGridView gridParameters;
		private System.Windows.Forms.DataGridViewTextBoxColumn colKey;
		private System.Windows.Forms.DataGridViewTextBoxColumn colValue;
	}
}
