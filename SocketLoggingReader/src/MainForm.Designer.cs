namespace SocketLoggingReader
{
	partial class MainForm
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
			this.menuStrip = new System.Windows.Forms.MenuStrip();
			this.fileToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
			this.openToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
			this.addToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
			this.toolsToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
			this.commandsToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
			this.propertyListComparerToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
			this.grid = new System.Windows.Forms.DataGridView();
			this.colDetails = new Extensions.DataGridViewSubformColumn();
			this.colTime = new System.Windows.Forms.DataGridViewTextBoxColumn();
			this.colSocket = new System.Windows.Forms.DataGridViewTextBoxColumn();
			this.colCommand = new System.Windows.Forms.DataGridViewTextBoxColumn();
			this.colArguments = new System.Windows.Forms.DataGridViewTextBoxColumn();
			this.openFileDialog = new System.Windows.Forms.OpenFileDialog();
			this.menuStrip.SuspendLayout();
			((System.ComponentModel.ISupportInitialize)(this.grid)).BeginInit();
			this.SuspendLayout();
			// 
			// menuStrip
			// 
			this.menuStrip.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
			this.fileToolStripMenuItem,
			this.toolsToolStripMenuItem});
			this.menuStrip.Location = new System.Drawing.Point(0, 0);
			this.menuStrip.Name = "menuStrip";
			this.menuStrip.Size = new System.Drawing.Size(884, 24);
			this.menuStrip.TabIndex = 0;
			// 
			// fileToolStripMenuItem
			// 
			this.fileToolStripMenuItem.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
			this.openToolStripMenuItem,
			this.addToolStripMenuItem});
			this.fileToolStripMenuItem.Name = "fileToolStripMenuItem";
			this.fileToolStripMenuItem.Text = "&File";
			// 
			// openToolStripMenuItem
			// 
			this.openToolStripMenuItem.Name = "openToolStripMenuItem";
			this.openToolStripMenuItem.Text = "&Open...";
			this.openToolStripMenuItem.Click += new System.EventHandler(this.openToolStripMenuItem_Click);
			// 
			// addToolStripMenuItem
			// 
			this.addToolStripMenuItem.Name = "addToolStripMenuItem";
			this.addToolStripMenuItem.Text = "&Add...";
			this.addToolStripMenuItem.Click += new System.EventHandler(this.addToolStripMenuItem_Click);
			// 
			// toolsToolStripMenuItem
			// 
			this.toolsToolStripMenuItem.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
			this.commandsToolStripMenuItem,
			this.propertyListComparerToolStripMenuItem});
			this.toolsToolStripMenuItem.Name = "toolsToolStripMenuItem";
			this.toolsToolStripMenuItem.Text = "&Tools";
			// 
			// commandsToolStripMenuItem
			// 
			this.commandsToolStripMenuItem.Name = "commandsToolStripMenuItem";
			this.commandsToolStripMenuItem.Text = "&Commands";
			this.commandsToolStripMenuItem.Click += new System.EventHandler(this.commandsToolStripMenuItem_Click);
			// 
			// propertyListComparerToolStripMenuItem
			// 
			this.propertyListComparerToolStripMenuItem.Name = "propertyListComparerToolStripMenuItem";
			this.propertyListComparerToolStripMenuItem.Text = "&PropertyList Comparer";
			this.propertyListComparerToolStripMenuItem.Click += new System.EventHandler(this.propertyListComparerToolStripMenuItem_Click);
			// 
			// grid
			// 
			this.grid.AllowUserToAddRows = false;
			this.grid.AllowUserToDeleteRows = false;
			this.grid.AutoGenerateColumns = false;
			this.grid.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
			this.grid.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
			this.colDetails,
			this.colTime,
			this.colSocket,
			this.colCommand,
			this.colArguments});
			this.grid.Dock = System.Windows.Forms.DockStyle.Fill;
			this.grid.Location = new System.Drawing.Point(0, 24);
			this.grid.Name = "grid";
			this.grid.ReadOnly = true;
			this.grid.RowHeadersVisible = false;
			this.grid.Size = new System.Drawing.Size(884, 537);
			this.grid.TabIndex = 1;
			// 
			// colDetails
			// 
			this.colDetails.HeaderText = "";
			this.colDetails.Name = "colDetails";
			this.colDetails.ReadOnly = true;
			this.colDetails.SubFormType = typeof(LogMessageDetails);
			this.colDetails.Width = 20;
			// 
			// colTime
			// 
			this.colTime.DataPropertyName = "Time";
			this.colTime.HeaderText = "Time";
			this.colTime.Name = "colTime";
			this.colTime.ReadOnly = true;
			this.colTime.Width = 150;
			// 
			// colSocket
			// 
			this.colSocket.DataPropertyName = "SocketDescription";
			this.colSocket.HeaderText = "Socket";
			this.colSocket.Name = "colSocket";
			this.colSocket.ReadOnly = true;
			this.colSocket.Width = 160;
			// 
			// colCommand
			// 
			this.colCommand.DataPropertyName = "Command";
			this.colCommand.HeaderText = "Command";
			this.colCommand.Name = "colCommand";
			this.colCommand.ReadOnly = true;
			this.colCommand.Width = 70;
			// 
			// colArguments
			// 
			this.colArguments.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.Fill;
			this.colArguments.DataPropertyName = "FullArguments";
			this.colArguments.HeaderText = "Arguments";
			this.colArguments.Name = "colArguments";
			this.colArguments.ReadOnly = true;
			// 
			// openFileDialog
			// 
			this.openFileDialog.Multiselect = true;
			// 
			// MainForm
			// 
			this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
			this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
			this.ClientSize = new System.Drawing.Size(884, 561);
			this.Controls.Add(this.grid);
			this.Controls.Add(this.menuStrip);
			this.MainMenuStrip = this.menuStrip;
			this.Name = "MainForm";
			this.Text = "SocketLoggingReader";
			this.Shown += new System.EventHandler(this.MainForm_Shown);
			this.menuStrip.ResumeLayout(false);
			this.menuStrip.PerformLayout();
			((System.ComponentModel.ISupportInitialize)(this.grid)).EndInit();
			this.ResumeLayout(false);
			this.PerformLayout();
		}

		private System.Windows.Forms.MenuStrip menuStrip;
		private System.Windows.Forms.ToolStripMenuItem fileToolStripMenuItem;
		private System.Windows.Forms.ToolStripMenuItem openToolStripMenuItem;
		private System.Windows.Forms.ToolStripMenuItem addToolStripMenuItem;
		private System.Windows.Forms.ToolStripMenuItem toolsToolStripMenuItem;
		private System.Windows.Forms.ToolStripMenuItem commandsToolStripMenuItem;
		private System.Windows.Forms.ToolStripMenuItem propertyListComparerToolStripMenuItem;
		private System.Windows.Forms.DataGridView grid;
		private Extensions.DataGridViewSubformColumn colDetails;
		private System.Windows.Forms.DataGridViewTextBoxColumn colTime;
		private System.Windows.Forms.DataGridViewTextBoxColumn colSocket;
		private System.Windows.Forms.DataGridViewTextBoxColumn colCommand;
		private System.Windows.Forms.DataGridViewTextBoxColumn colArguments;
		private System.Windows.Forms.OpenFileDialog openFileDialog;
	}
}
