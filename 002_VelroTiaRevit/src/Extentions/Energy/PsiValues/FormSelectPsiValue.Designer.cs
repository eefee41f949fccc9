namespace VelroTia.Revit.Extentions.Energy.PsiValues {
    partial class FormSelectPsiValue {
        /// <summary>
        /// Required designer variable.
        /// </summary>
        private System.ComponentModel.IContainer components = null;
        internal System.Windows.Forms.Button buttonOK;
        internal System.Windows.Forms.Button buttonCancel;
        internal PsiValueSelector PsiValueSelector1;
        internal PsiValueSelector PsiValueSelector2;
        internal PsiValueSelector PsiValueSelector3;
        internal PsiValueSelector PsiValueSelector4;
        /// <summary>
        /// Clean up any resources being used.
        /// </summary>
        /// <param name="disposing">true if managed resources should be disposed; otherwise, false.</param>
        protected override void Dispose(bool disposing) {
            try {
                if (disposing && (components != null)) {
                    components.Dispose();
                }
            } finally {
                base.Dispose(disposing);
            }
        }

        #region Windows Form Designer generated code

        /// <summary>
        /// Required method for Designer support - do not modify
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent() {
            this.TableLayoutPanel1 = new System.Windows.Forms.TableLayoutPanel();
            this.PsiValueSelector1 = new PsiValueSelector();
            this.PsiValueSelector2 = new PsiValueSelector();
            this.TableLayoutPanel3 = new System.Windows.Forms.TableLayoutPanel();
            this.ComboBoxInsulationThickness = new System.Windows.Forms.ComboBox();
            this.labelInsulationThickness = new System.Windows.Forms.Label();
            this.buttonSelectWallType = new System.Windows.Forms.Button();
            this.TableLayoutPanel2 = new System.Windows.Forms.TableLayoutPanel();
            this.buttonOK = new System.Windows.Forms.Button();
            this.buttonCancel = new System.Windows.Forms.Button();
            this.PsiValueSelector3 = new PsiValueSelector();
            this.PsiValueSelector4 = new PsiValueSelector();
            this.TableLayoutPanel1.SuspendLayout();
            this.TableLayoutPanel3.SuspendLayout();
            this.TableLayoutPanel2.SuspendLayout();
            this.SuspendLayout();
            // 
            // TableLayoutPanel1
            // 
            this.TableLayoutPanel1.AutoSize = true;
            this.TableLayoutPanel1.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
            this.TableLayoutPanel1.ColumnCount = 1;
            this.TableLayoutPanel1.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle());
            this.TableLayoutPanel1.Controls.Add(this.PsiValueSelector1, 0, 1);
            this.TableLayoutPanel1.Controls.Add(this.PsiValueSelector2, 0, 2);
            this.TableLayoutPanel1.Controls.Add(this.TableLayoutPanel3, 0, 0);
            this.TableLayoutPanel1.Controls.Add(this.TableLayoutPanel2, 0, 5);
            this.TableLayoutPanel1.Controls.Add(this.PsiValueSelector3, 0, 3);
            this.TableLayoutPanel1.Controls.Add(this.PsiValueSelector4, 0, 4);
            this.TableLayoutPanel1.Location = new System.Drawing.Point(12, 12);
            this.TableLayoutPanel1.Margin = new System.Windows.Forms.Padding(3, 3, 10, 10);
            this.TableLayoutPanel1.Name = "TableLayoutPanel1";
            this.TableLayoutPanel1.RowCount = 6;
            this.TableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle());
            this.TableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle());
            this.TableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle());
            this.TableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle());
            this.TableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle());
            this.TableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle());
            this.TableLayoutPanel1.Size = new System.Drawing.Size(726, 924);
            this.TableLayoutPanel1.TabIndex = 4;
            // 
            // PsiValueSelector1
            // 
            this.PsiValueSelector1.AutoSize = true;
            this.PsiValueSelector1.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
            this.PsiValueSelector1.Location = new System.Drawing.Point(3, 32);
            this.PsiValueSelector1.Name = "PsiValueSelector1";
            this.PsiValueSelector1.Size = new System.Drawing.Size(720, 209);
            this.PsiValueSelector1.TabIndex = 2;
            this.PsiValueSelector1.Visible = false;
            // 
            // PsiValueSelector2
            // 
            this.PsiValueSelector2.AutoSize = true;
            this.PsiValueSelector2.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
            this.PsiValueSelector2.Location = new System.Drawing.Point(3, 247);
            this.PsiValueSelector2.Name = "PsiValueSelector2";
            this.PsiValueSelector2.Size = new System.Drawing.Size(720, 209);
            this.PsiValueSelector2.TabIndex = 3;
            this.PsiValueSelector2.Visible = false;
            // 
            // TableLayoutPanel3
            // 
            this.TableLayoutPanel3.AutoSize = true;
            this.TableLayoutPanel3.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
            this.TableLayoutPanel3.ColumnCount = 4;
            this.TableLayoutPanel3.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle());
            this.TableLayoutPanel3.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 20F));
            this.TableLayoutPanel3.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle());
            this.TableLayoutPanel3.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle());
            this.TableLayoutPanel3.Controls.Add(this.ComboBoxInsulationThickness, 3, 0);
            this.TableLayoutPanel3.Controls.Add(this.labelInsulationThickness, 2, 0);
            this.TableLayoutPanel3.Controls.Add(this.buttonSelectWallType, 0, 0);
            this.TableLayoutPanel3.Location = new System.Drawing.Point(0, 0);
            this.TableLayoutPanel3.Margin = new System.Windows.Forms.Padding(0);
            this.TableLayoutPanel3.Name = "TableLayoutPanel3";
            this.TableLayoutPanel3.RowCount = 1;
            this.TableLayoutPanel3.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.TableLayoutPanel3.Size = new System.Drawing.Size(394, 29);
            this.TableLayoutPanel3.TabIndex = 8;
            // 
            // ComboBoxInsulationThickness
            // 
            this.ComboBoxInsulationThickness.Anchor = System.Windows.Forms.AnchorStyles.Left;
            this.ComboBoxInsulationThickness.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.ComboBoxInsulationThickness.FormattingEnabled = true;
            this.ComboBoxInsulationThickness.Location = new System.Drawing.Point(270, 4);
            this.ComboBoxInsulationThickness.Name = "ComboBoxInsulationThickness";
            this.ComboBoxInsulationThickness.Size = new System.Drawing.Size(121, 21);
            this.ComboBoxInsulationThickness.TabIndex = 6;
            this.ComboBoxInsulationThickness.SelectedIndexChanged += new System.EventHandler(this.ComboBoxInsulationThickness_SelectedIndexChanged);
            // 
            // labelInsulationThickness
            // 
            this.labelInsulationThickness.Anchor = System.Windows.Forms.AnchorStyles.Left;
            this.labelInsulationThickness.AutoSize = true;
            this.labelInsulationThickness.Location = new System.Drawing.Point(164, 8);
            this.labelInsulationThickness.Name = "labelInsulationThickness";
            this.labelInsulationThickness.Size = new System.Drawing.Size(100, 13);
            this.labelInsulationThickness.TabIndex = 7;
            this.labelInsulationThickness.Text = "Insulation thickness";
            // 
            // buttonSelectWallType
            // 
            this.buttonSelectWallType.Anchor = System.Windows.Forms.AnchorStyles.Left;
            this.buttonSelectWallType.Location = new System.Drawing.Point(3, 3);
            this.buttonSelectWallType.Name = "buttonSelectWallType";
            this.buttonSelectWallType.Size = new System.Drawing.Size(135, 23);
            this.buttonSelectWallType.TabIndex = 5;
            this.buttonSelectWallType.Text = "Select wall type...";
            this.buttonSelectWallType.UseVisualStyleBackColor = true;
            this.buttonSelectWallType.Click += new System.EventHandler(this.ButtonSelectWallType_Click);
            // 
            // TableLayoutPanel2
            // 
            this.TableLayoutPanel2.Anchor = System.Windows.Forms.AnchorStyles.Right;
            this.TableLayoutPanel2.AutoSize = true;
            this.TableLayoutPanel2.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
            this.TableLayoutPanel2.ColumnCount = 2;
            this.TableLayoutPanel2.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle());
            this.TableLayoutPanel2.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle());
            this.TableLayoutPanel2.Controls.Add(this.buttonOK, 0, 0);
            this.TableLayoutPanel2.Controls.Add(this.buttonCancel, 1, 0);
            this.TableLayoutPanel2.Location = new System.Drawing.Point(561, 892);
            this.TableLayoutPanel2.Name = "TableLayoutPanel2";
            this.TableLayoutPanel2.RowCount = 1;
            this.TableLayoutPanel2.RowStyles.Add(new System.Windows.Forms.RowStyle());
            this.TableLayoutPanel2.Size = new System.Drawing.Size(162, 29);
            this.TableLayoutPanel2.TabIndex = 5;
            // 
            // buttonOK
            // 
            this.buttonOK.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.buttonOK.Location = new System.Drawing.Point(3, 3);
            this.buttonOK.Name = "buttonOK";
            this.buttonOK.Size = new System.Drawing.Size(75, 23);
            this.buttonOK.TabIndex = 0;
            this.buttonOK.Text = "&OK";
            this.buttonOK.UseVisualStyleBackColor = true;
            this.buttonOK.Click += new System.EventHandler(this.okButton_Click);
            // 
            // buttonCancel
            // 
            this.buttonCancel.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.buttonCancel.Location = new System.Drawing.Point(84, 3);
            this.buttonCancel.Name = "buttonCancel";
            this.buttonCancel.Size = new System.Drawing.Size(75, 23);
            this.buttonCancel.TabIndex = 1;
            this.buttonCancel.Text = "&Cancel";
            this.buttonCancel.UseVisualStyleBackColor = true;
            this.buttonCancel.Click += new System.EventHandler(this.cancelButton_Click);
            // 
            // PsiValueSelector3
            // 
            this.PsiValueSelector3.AutoSize = true;
            this.PsiValueSelector3.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
            this.PsiValueSelector3.Location = new System.Drawing.Point(3, 462);
            this.PsiValueSelector3.Name = "PsiValueSelector3";
            this.PsiValueSelector3.Size = new System.Drawing.Size(720, 209);
            this.PsiValueSelector3.TabIndex = 6;
            this.PsiValueSelector3.Visible = false;
            // 
            // PsiValueSelector4
            // 
            this.PsiValueSelector4.AutoSize = true;
            this.PsiValueSelector4.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
            this.PsiValueSelector4.Location = new System.Drawing.Point(3, 677);
            this.PsiValueSelector4.Name = "PsiValueSelector4";
            this.PsiValueSelector4.Size = new System.Drawing.Size(720, 209);
            this.PsiValueSelector4.TabIndex = 7;
            this.PsiValueSelector4.Visible = false;
            // 
            // FormSelectPsiValue
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.AutoSize = true;
            this.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
            this.ClientSize = new System.Drawing.Size(1286, 887);
            this.Controls.Add(this.TableLayoutPanel1);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedSingle;
            this.MinimizeBox = false;
            this.Name = "FormSelectPsiValue";
            this.ShowIcon = false;
            this.Text = "Select Ψ (Ψ_s, Ψ_c) value";
            this.FormClosed += new System.Windows.Forms.FormClosedEventHandler(this.FormSelectPsiValue_FormClosed);
            this.Load += new System.EventHandler(this.FormSelectPsiValue_Load);
            this.TableLayoutPanel1.ResumeLayout(false);
            this.TableLayoutPanel1.PerformLayout();
            this.TableLayoutPanel3.ResumeLayout(false);
            this.TableLayoutPanel3.PerformLayout();
            this.TableLayoutPanel2.ResumeLayout(false);
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        #endregion
        internal System.Windows.Forms.TableLayoutPanel TableLayoutPanel1;
        internal System.Windows.Forms.TableLayoutPanel TableLayoutPanel2;
        internal System.Windows.Forms.TableLayoutPanel TableLayoutPanel3;
        internal System.Windows.Forms.ComboBox ComboBoxInsulationThickness;
        internal System.Windows.Forms.Label labelInsulationThickness;
        internal System.Windows.Forms.Button buttonSelectWallType;
    }
}
