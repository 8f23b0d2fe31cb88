namespace SocketLoggingReader
{
	partial class AllCommandsForm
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
			this.components = new System.ComponentModel.Container();
			this.label1 = new System.Windows.Forms.Label();
			this.txtCommand = new System.Windows.Forms.TextBox();
			this.grid = new System.Windows.Forms.DataGridView();
			this.commandDataGridViewTextBoxColumn = new System.Windows.Forms.DataGridViewTextBoxColumn();
			this.socketDescriptionDataGridViewTextBoxColumn = new System.Windows.Forms.DataGridViewTextBoxColumn();
			this.socketCommandsBindingSource = new System.Windows.Forms.BindingSource(this.components);
			this.label2 = new System.Windows.Forms.Label();
			this.wbDetails = new System.Windows.Forms.WebBrowser();
			this.cmbSocket = new ContactCenter.CheckedComboBox();
			((System.ComponentModel.ISupportInitialize)(this.grid)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.socketCommandsBindingSource)).BeginInit();
			this.SuspendLayout();
			// 
			// label1
			// 
			this.label1.AutoSize = true;
			this.label1.Location = new System.Drawing.Point(12, 15);
			this.label1.Name = "label1";
			this.label1.Size = new System.Drawing.Size(57, 13);
			this.label1.TabIndex = 0;
			this.label1.Text = "Command:";
			// 
			// txtCommand
			// 
			this.txtCommand.CharacterCasing = System.Windows.Forms.CharacterCasing.Upper;
			this.txtCommand.Location = new System.Drawing.Point(75, 12);
			this.txtCommand.MaxLength = 6;
			this.txtCommand.Name = "txtCommand";
			this.txtCommand.Size = new System.Drawing.Size(62, 20);
			this.txtCommand.TabIndex = 1;
			this.txtCommand.TextChanged += new System.EventHandler(this.txtCommand_TextChanged);
			// 
			// grid
			// 
			this.grid.AllowUserToAddRows = false;
			this.grid.AllowUserToDeleteRows = false;
			this.grid.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left)));
			this.grid.AutoGenerateColumns = false;
			this.grid.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
			this.grid.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.commandDataGridViewTextBoxColumn,
            this.socketDescriptionDataGridViewTextBoxColumn});
			this.grid.DataSource = this.socketCommandsBindingSource;
			this.grid.Location = new System.Drawing.Point(12, 38);
			this.grid.MultiSelect = false;
			this.grid.Name = "grid";
			this.grid.ReadOnly = true;
			this.grid.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
			this.grid.Size = new System.Drawing.Size(348, 374);
			this.grid.TabIndex = 2;
			this.grid.CellPainting += new System.Windows.Forms.DataGridViewCellPaintingEventHandler(this.grid_CellPainting);
			this.grid.SelectionChanged += new System.EventHandler(this.grid_SelectionChanged);
			// 
			// commandDataGridViewTextBoxColumn
			// 
			this.commandDataGridViewTextBoxColumn.DataPropertyName = "Command";
			this.commandDataGridViewTextBoxColumn.HeaderText = "Command";
			this.commandDataGridViewTextBoxColumn.Name = "commandDataGridViewTextBoxColumn";
			this.commandDataGridViewTextBoxColumn.ReadOnly = true;
			// 
			// socketDescriptionDataGridViewTextBoxColumn
			// 
			this.socketDescriptionDataGridViewTextBoxColumn.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.Fill;
			this.socketDescriptionDataGridViewTextBoxColumn.DataPropertyName = "SocketDescription";
			this.socketDescriptionDataGridViewTextBoxColumn.HeaderText = "Socket";
			this.socketDescriptionDataGridViewTextBoxColumn.Name = "socketDescriptionDataGridViewTextBoxColumn";
			this.socketDescriptionDataGridViewTextBoxColumn.ReadOnly = true;
			// 
			// socketCommandsBindingSource
			// 
			this.socketCommandsBindingSource.DataSource = typeof(SocketCommands);
			// 
			// label2
			// 
			this.label2.AutoSize = true;
			this.label2.Location = new System.Drawing.Point(149, 15);
			this.label2.Name = "label2";
			this.label2.Size = new System.Drawing.Size(44, 13);
			this.label2.TabIndex = 3;
			this.label2.Text = "Socket:";
			// 
			// wbDetails
			// 
			this.wbDetails.AllowNavigation = false;
			this.wbDetails.AllowWebBrowserDrop = false;
			this.wbDetails.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
			this.wbDetails.IsWebBrowserContextMenuEnabled = false;
			this.wbDetails.Location = new System.Drawing.Point(366, 12);
			this.wbDetails.MinimumSize = new System.Drawing.Size(20, 20);
			this.wbDetails.Name = "wbDetails";
			this.wbDetails.ScrollBarsEnabled = false;
			this.wbDetails.Size = new System.Drawing.Size(375, 400);
			this.wbDetails.TabIndex = 6;
			// 
			// cmbSocket
			// 
			this.cmbSocket.AllItem = null;
			this.cmbSocket.CheckOnClick = true;
			this.cmbSocket.DrawMode = System.Windows.Forms.DrawMode.OwnerDrawVariable;
			this.cmbSocket.DropDownHeight = 1;
			this.cmbSocket.FormattingEnabled = true;
			this.cmbSocket.IntegralHeight = false;
			this.cmbSocket.Location = new System.Drawing.Point(199, 11);
			this.cmbSocket.MaxDropDownItems = 24;
			this.cmbSocket.Name = "cmbSocket";
			this.cmbSocket.Size = new System.Drawing.Size(161, 21);
			this.cmbSocket.TabIndex = 4;
			this.cmbSocket.ValueSeparator = ", ";
			this.cmbSocket.TextChanged += new System.EventHandler(this.cmbSocket_TextChanged);
			// 
			// AllCommandsForm
			// 
			this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
			this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
			this.ClientSize = new System.Drawing.Size(753, 424);
			this.Controls.Add(this.wbDetails);
			this.Controls.Add(this.cmbSocket);
			this.Controls.Add(this.label2);
			this.Controls.Add(this.grid);
			this.Controls.Add(this.txtCommand);
			this.Controls.Add(this.label1);
			this.Name = "AllCommandsForm";
			this.ShowIcon = false;
			this.ShowInTaskbar = false;
			this.Text = "Commands";
			((System.ComponentModel.ISupportInitialize)(this.grid)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.socketCommandsBindingSource)).EndInit();
			this.ResumeLayout(false);
			this.PerformLayout();

		}

		#endregion

		private System.Windows.Forms.Label label1;
		private System.Windows.Forms.TextBox txtCommand;
		private System.Windows.Forms.DataGridView grid;
		private System.Windows.Forms.Label label2;
		private System.Windows.Forms.BindingSource socketCommandsBindingSource;
		private System.Windows.Forms.DataGridViewTextBoxColumn commandDataGridViewTextBoxColumn;
		private System.Windows.Forms.DataGridViewTextBoxColumn socketDescriptionDataGridViewTextBoxColumn;
		private ContactCenter.CheckedComboBox cmbSocket;
		private System.Windows.Forms.WebBrowser wbDetails;
	}
}
