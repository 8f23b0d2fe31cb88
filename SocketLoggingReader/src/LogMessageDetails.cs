/*
 * Shows the details of one LogMessage inside a grid cell's subform. The constructor keeps the
 * bound message, and on Load the socket and command documentation is looked up to fill the header
 * label, the parameter grid and the extra label. The control then resizes itself to fit whichever
 * of these stay visible. Double-clicking a value opens the untruncated text from the row's Tag in
 * a property or text viewer.
 */
using System;
using System.Linq;
using System.Windows.Forms;

using Syvonix.Common;
using Extensions;

namespace SocketLoggingReader
{
    public partial class LogMessageDetails : DataGridViewSubForm
    {
        private LogMessage msg = null;
        private DataGridView grid = null;
        
        public LogMessageDetails(object DataBoundItem, DataGridViewSubformCell Cell)
            : base(DataBoundItem, Cell)
        {
            InitializeComponent();

            this.grid = Cell.DataGridView;
            this.msg = (LogMessage)DataBoundItem;
        }

        private void LogMessageDetails_Load(object sender, EventArgs e)
        {
            // Without a message the designer texts stay as they are and no resizing happens.
            if (this.msg == null) return;

            //find socket definition
            var sock = SocketDefinition.GetSocket(this.msg.SocketNr);
            // An unknown socket also leaves the designer layout untouched.
            if (sock == null)
                return;
            //find command definition
            var cmd = sock.Commands.Find(c => c.Command == this.msg.Command);
            // An undocumented command gets an empty definition, so the rest of the method still
            // runs on its defaults.
            if (cmd == null)
                cmd = new SocketDocs.SocketCommand();

            this.labelCommand.Text = string.Format("{0} = {1}", this.msg.Command, cmd.CommentExplanation);
            if (cmd.Data)
            {
                this.labelCommand.Text = "[DATA] " + this.labelCommand.Text;
            }
            if ((cmd.Handler == SocketDocs.SocketCommand.HandlerType.raw) && !string.IsNullOrEmpty(cmd.CommentFullArguments))
            {
                this.labelCommand.Text += "\n" + cmd.CommentFullArguments;       
            }

            if (cmd.Handler == SocketDocs.SocketCommand.HandlerType.raw)
            {
                // Raw commands show the whole argument string as a single row instead of
                // splitting it by documented names.
                int rowNr = this.gridParameters.Rows.Add("Parameters", this.msg.FullArguments);
                // The Tag keeps the full string for the double-click viewer.
                this.gridParameters.Rows[rowNr].Tag = this.msg.FullArguments;
            }
            else if (this.msg.Arguments != null && this.msg.Arguments.Length > 0)
            {
                SocketDocs.SocketCommandArguments args = null;
                // For mincount, a description with exactly as many names as arguments wins;
                // otherwise the first one with more names is used. With 3 arguments and
                // descriptions of 2 and 5 names, the one with 5 is used.
                if (cmd.Handler == SocketDocs.SocketCommand.HandlerType.mincount)
                {
                    args = cmd.CommentArguments.FirstOrDefault(a => a.Count == this.msg.Arguments.Length);
                    if (args == null)
                    {
                        args = cmd.CommentArguments.FirstOrDefault(a => a.Count > this.msg.Arguments.Length);
                    }
                }
                else if(cmd.CommentArguments.Count>0)
                {
                    args = cmd.CommentArguments.FirstOrDefault(a => a.Count == this.msg.Arguments.Length);
                }
                
                if (args != null)
                {
                    // The chosen description always has at least as many names as there are
                    // arguments, so this names every argument but the last by position. The
                    // display text goes through Truncate(10000), while the Tag keeps the original.
                    for (int i = 0; i < Math.Min(args.Count, this.msg.Arguments.Length)-1; i++)
                    {
                        int rowNr = this.gridParameters.Rows.Add(args[i], this.msg.Arguments[i].Truncate(10000));
                        this.gridParameters.Rows[rowNr].Tag = this.msg.Arguments[i];
                    }

                    // The remaining argument takes the name at index Arguments.Length - 1.
                    for (int i = Math.Min(args.Count, this.msg.Arguments.Length) - 1; i < this.msg.Arguments.Length; i++)
                    {
                        int rowNr = this.gridParameters.Rows.Add(args[this.msg.Arguments.Length - 1], this.msg.Arguments[i].Truncate(10000));
                        this.gridParameters.Rows[rowNr].Tag = this.msg.Arguments[i];
                    }
                }
                else
                {
                    for (int i = 0; i < this.msg.Arguments.Length; i++)
                    {
                        // Without a matching description, rows are named "Parameter 1", "Parameter
                        // 2" and so on.
                        int rowNr = this.gridParameters.Rows.Add(string.Format("Parameter {0}",(i+1)), this.msg.Arguments[i].Truncate(10000));
                        this.gridParameters.Rows[rowNr].Tag = this.msg.Arguments[i];
                    }
                }
            }
            else
            {
                this.gridParameters.Visible = false;
            }

            if (String.IsNullOrEmpty(cmd.CommentExtra))
            {
                this.labelExtra.Visible = false;
            }
            else
            {
                this.labelExtra.Text = cmd.CommentExtra; 
            }

            // Mono does not move a hidden label with its anchor, so its gap to the bottom is kept here.
            int extraGap = this.Height - this.labelExtra.Bottom;

            //scale form
            if (this.labelExtra.Visible)
            {
                //move label and expand height
                int expHeight = this.labelExtra.Bottom + 5 - this.Height;
                this.Height += expHeight;
                this.gridParameters.Height -= expHeight;
                this.labelExtra.Top -= expHeight;
            }

            if (this.gridParameters.Visible)
            {
                // The command label may wrap onto several lines, so the grid is placed 5 px below
                // wherever it ends.
                this.gridParameters.Top = this.labelCommand.Bottom + 5;

                // This is the bottom of the last row plus one. When that row is not displayed the
                // rectangle is empty, totalheight is 1, and no resize is made.
                int totalheight = gridParameters.GetCellDisplayRectangle(0, gridParameters.Rows.Count - 1, true).Bottom + 1;

                if (totalheight > 1)
                {   
                    // The control shrinks or grows by the space left under the rows.
                    int diff = this.gridParameters.Height - totalheight;
                    this.Height -= diff;
                }
            }

            if(!this.gridParameters.Visible && !this.labelExtra.Visible)
            {
                this.Height = this.labelCommand.Bottom+5;
            }else if(!this.gridParameters.Visible){
                // Removes the band the hidden grid took up.
                int diff = this.gridParameters.Bottom - this.labelCommand.Bottom;
                this.Height -= diff;
            }
            else if (!this.labelExtra.Visible)
            {
                // Stretches the grid down to the saved gap in place of the hidden label.
                int diff = this.Height - extraGap - this.gridParameters.Bottom;
                this.gridParameters.Height += diff;
                this.Height -= diff;
            }     
        }      

        private void gridParameters_CellDoubleClick(object sender, DataGridViewCellEventArgs e)
        {
            // Only the value column reacts; header clicks give a RowIndex of -1.
            if (e.ColumnIndex != 1 || e.RowIndex<0)
                return;
            string text = this.gridParameters.Rows[e.RowIndex].Tag as string;
            if (string.IsNullOrEmpty(text))
                return;

            var propList = new PropertyList(text);
            // A PropertyList built from the text with any entries gets the structured viewer; any
            // other text falls back to plain text.
            if (propList != null && propList.Count > 0)
            {
                using (var viewer = new PropertyListViewer(propList))
                    viewer.ShowDialog(this);
            }
            else
            {
                using (var viewer = new TextViewer(text))
                    viewer.ShowDialog(this);
            }
        }
    }
}
