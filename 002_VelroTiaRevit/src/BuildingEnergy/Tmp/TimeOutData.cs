/*
 * A fixed-size dialog that collects two raw text values: an element count (default "20") and a
 * time interval in seconds (default "3"). They sit in a two-row table above an OK/Cancel pair. The
 * text boxes are public so a caller can read them after the dialog closes. The buttons only set
 * DialogResult and close the form, so nothing here parses or checks the input.
 */
using System;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;

namespace VelroTia.Revit.BuildingEnergy.Tmp
{
    public class TimeOutData : System.Windows.Forms.Form
    {


        //Form overrides dispose to clean up the component list.
        [System.Diagnostics.DebuggerNonUserCode()]
        protected override void Dispose(bool disposing)
        {
            // Releases the designer's component container only on an explicit Dispose, not from
            // the finalizer path.
            if (disposing && components != null)
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        //Required by the Windows Form Designer
        private System.ComponentModel.IContainer components;

        //NOTE: The following procedure is required by the Windows Form Designer
        //It can be modified using the Windows Form Designer.  
        //Do not modify it using the code editor.
        [System.Diagnostics.DebuggerStepThrough()]
        private void InitializeComponent()
        {
            TableLayoutPanel1 = new System.Windows.Forms.TableLayoutPanel();
            buttonCancel = new System.Windows.Forms.Button();
            buttonCancel.Click += new EventHandler(buttonCancel_Click);
            buttonOK = new System.Windows.Forms.Button();
            buttonOK.Click += new EventHandler(buttonOK_Click);
            tableLayoutPanelContainer = new System.Windows.Forms.TableLayoutPanel();
            label2 = new System.Windows.Forms.Label();
            _msg = new System.Windows.Forms.Label();
            textBoxElementCount = new System.Windows.Forms.TextBox();
            textBoxTimeInterval = new System.Windows.Forms.TextBox();
            TableLayoutPanel1.SuspendLayout();
            tableLayoutPanelContainer.SuspendLayout();
            this.SuspendLayout();
            // 
            // TableLayoutPanel1
            // 
            TableLayoutPanel1.Anchor = (System.Windows.Forms.AnchorStyles)(System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right);
            TableLayoutPanel1.AutoSize = true;
            TableLayoutPanel1.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
            TableLayoutPanel1.ColumnCount = 2;
            TableLayoutPanel1.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle());
            TableLayoutPanel1.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle());
            TableLayoutPanel1.Controls.Add(buttonCancel, 1, 0);
            TableLayoutPanel1.Controls.Add(buttonOK, 0, 0);
            TableLayoutPanel1.Location = new System.Drawing.Point(117, 101);
            TableLayoutPanel1.Name = "TableLayoutPanel1";
            TableLayoutPanel1.RowCount = 1;
            TableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle());
            TableLayoutPanel1.Size = new System.Drawing.Size(132, 29);
            TableLayoutPanel1.TabIndex = 5;
            // 
            // buttonCancel
            // 
            buttonCancel.AutoSize = true;
            buttonCancel.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
            buttonCancel.Location = new System.Drawing.Point(69, 3);
            buttonCancel.MinimumSize = new System.Drawing.Size(60, 23);
            buttonCancel.Name = "buttonCancel";
            buttonCancel.Size = new System.Drawing.Size(60, 23);
            buttonCancel.TabIndex = 1;
            buttonCancel.Text = "Cancel";
            buttonCancel.UseVisualStyleBackColor = true;
            // 
            // buttonOK
            // 
            buttonOK.AutoSize = true;
            buttonOK.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
            buttonOK.Location = new System.Drawing.Point(3, 3);
            buttonOK.MinimumSize = new System.Drawing.Size(60, 23);
            buttonOK.Name = "buttonOK";
            buttonOK.Size = new System.Drawing.Size(60, 23);
            buttonOK.TabIndex = 1;
            buttonOK.Text = "OK";
            buttonOK.UseVisualStyleBackColor = true;
            // 
            // tableLayoutPanelContainer
            // 
            tableLayoutPanelContainer.AutoSize = true;
            tableLayoutPanelContainer.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
            tableLayoutPanelContainer.ColumnCount = 2;
            tableLayoutPanelContainer.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle());
            tableLayoutPanelContainer.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle());
            tableLayoutPanelContainer.Controls.Add(label2, 0, 1);
            tableLayoutPanelContainer.Controls.Add(_msg, 0, 0);
            tableLayoutPanelContainer.Controls.Add(textBoxElementCount, 1, 0);
            tableLayoutPanelContainer.Controls.Add(textBoxTimeInterval, 1, 1);
            tableLayoutPanelContainer.Location = new System.Drawing.Point(12, 12);
            tableLayoutPanelContainer.Name = "tableLayoutPanelContainer";
            tableLayoutPanelContainer.RowCount = 2;
            tableLayoutPanelContainer.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 50.0f));
            tableLayoutPanelContainer.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 50.0f));
            tableLayoutPanelContainer.Size = new System.Drawing.Size(211, 52);
            tableLayoutPanelContainer.TabIndex = 7;
            // 
            // label2
            // 
            label2.AutoSize = true;
            label2.Dock = System.Windows.Forms.DockStyle.Fill;
            label2.Location = new System.Drawing.Point(3, 26);
            label2.Name = "label2";
            label2.Size = new System.Drawing.Size(78, 26);
            label2.TabIndex = 7;
            label2.Text = "Time interval, s";
            label2.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // _msg
            // 
            _msg.AutoSize = true;
            _msg.Dock = System.Windows.Forms.DockStyle.Fill;
            _msg.Location = new System.Drawing.Point(3, 0);
            _msg.Name = "_msg";
            _msg.Size = new System.Drawing.Size(78, 26);
            _msg.TabIndex = 5;
            _msg.Text = "Element count";
            _msg.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // textBoxElementCount
            // 
            textBoxElementCount.Location = new System.Drawing.Point(87, 3);
            textBoxElementCount.Name = "textBoxElementCount";
            textBoxElementCount.Size = new System.Drawing.Size(121, 20);
            textBoxElementCount.TabIndex = 6;
            textBoxElementCount.Text = "20";
            // 
            // textBoxTimeInterval
            // 
            textBoxTimeInterval.Location = new System.Drawing.Point(87, 29);
            textBoxTimeInterval.Name = "textBoxTimeInterval";
            textBoxTimeInterval.Size = new System.Drawing.Size(121, 20);
            textBoxTimeInterval.TabIndex = 6;
            textBoxTimeInterval.Text = "3";
            // 
            // TimeOutData
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6.0f, 13.0f);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(261, 142);
            this.Controls.Add(tableLayoutPanelContainer);
            this.Controls.Add(TableLayoutPanel1);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedSingle;
            this.Name = "TimeOutData";
            this.Text = "TimeOutData";
            TableLayoutPanel1.ResumeLayout(false);
            TableLayoutPanel1.PerformLayout();
            tableLayoutPanelContainer.ResumeLayout(false);
            tableLayoutPanelContainer.PerformLayout();
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        internal System.Windows.Forms.TableLayoutPanel TableLayoutPanel1;
        internal System.Windows.Forms.Button buttonCancel;
        internal System.Windows.Forms.Button buttonOK;
        public System.Windows.Forms.TableLayoutPanel tableLayoutPanelContainer;
        public System.Windows.Forms.Label _msg;
        /// <summary>
        /// Holds an unparsed string, so the caller must convert it and handle non-numeric text.
        /// </summary>
        public System.Windows.Forms.TextBox textBoxElementCount;
        public System.Windows.Forms.TextBox textBoxTimeInterval;
        public System.Windows.Forms.Label label2;

        public TimeOutData()
        {
            InitializeComponent();
        }

        private void buttonCancel_Click(object sender, System.EventArgs e)
        {
            // ShowDialog returns this value to the caller, which can then tell a cancel from a
            // confirmed entry.
            this.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            this.Close();
        }
        private void buttonOK_Click(object sender, System.EventArgs e)
        {
            this.DialogResult = System.Windows.Forms.DialogResult.OK;
            this.Close();
        }


    }
}
