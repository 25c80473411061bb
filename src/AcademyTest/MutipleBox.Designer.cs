namespace DIALOG.AcademyTest
{
    partial class MutipleBox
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

        #region Component Designer generated code

        private void InitializeComponent()
        {
            this.DzSpContainer2 = new Duzon.Fuzzy.Windows.UI.CompositeUI.DzSpContainer();
            this._LB_NUMBER = new Duzon.Fuzzy.Windows.UI.UIElements.DzSpLabel();
            this._CB_MUTIPLE1 = new Duzon.Fuzzy.Windows.UI.UIElements.DzSpRadioButton();
            this._CB_MUTIPLE2 = new Duzon.Fuzzy.Windows.UI.UIElements.DzSpRadioButton();
            this._CB_MUTIPLE3 = new Duzon.Fuzzy.Windows.UI.UIElements.DzSpRadioButton();
            this._CB_MUTIPLE4 = new Duzon.Fuzzy.Windows.UI.UIElements.DzSpRadioButton();
            this._LB_NUMBER_Copy = new Duzon.Fuzzy.Windows.UI.UIElements.DzSpLabel();
            this.DzSpContainer2.SuspendLayout();
            this.SuspendLayout();
            // 
            // DzSpContainer2
            // 
            this.DzSpContainer2.Controls.Add(this._LB_NUMBER);
            this.DzSpContainer2.Controls.Add(this._CB_MUTIPLE1);
            this.DzSpContainer2.Controls.Add(this._CB_MUTIPLE2);
            this.DzSpContainer2.Controls.Add(this._CB_MUTIPLE3);
            this.DzSpContainer2.Controls.Add(this._CB_MUTIPLE4);
            this.DzSpContainer2.Location = new System.Drawing.Point(0, 0);
            this.DzSpContainer2.Name = "DzSpContainer2";
            this.DzSpContainer2.Size = new System.Drawing.Size(241, 22);
            this.DzSpContainer2.TabIndex = 27;
            this.DzSpContainer2.FinishEdit += new Duzon.Framework.Windows.Interfaces.DzEditEventHandler(this.DzSpContainer2_FinishEdit);
            // 
            // _LB_NUMBER
            // 
            this._LB_NUMBER.BackColor = System.Drawing.Color.FromArgb(229, 227, 228);
            this._LB_NUMBER.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this._LB_NUMBER.BorderStyle3D = System.Windows.Forms.Border3DStyle.RaisedOuter;
            this._LB_NUMBER.CurrentBackColor = System.Drawing.Color.FromArgb(229, 227, 228);
            this._LB_NUMBER.CurrentForeColor = System.Drawing.Color.FromArgb(0, 0, 0);
            this._LB_NUMBER.dZBorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this._LB_NUMBER.dZTextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this._LB_NUMBER.ForeColor = System.Drawing.Color.FromArgb(0, 0, 0);
            this._LB_NUMBER.Location = new System.Drawing.Point(3, 0);
            this._LB_NUMBER.Name = "_LB_NUMBER";
            this._LB_NUMBER.OutterLIneColor = System.Drawing.Color.FromArgb(120, 120, 120);
            this._LB_NUMBER.Size = new System.Drawing.Size(47, 22);
            this._LB_NUMBER.Text = "1";
            this._LB_NUMBER.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this._LB_NUMBER.TextKey = "";
            // 
            // _CB_MUTIPLE1
            // 
            this._CB_MUTIPLE1.Appearance = System.Windows.Forms.Appearance.Button;
            this._CB_MUTIPLE1.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this._CB_MUTIPLE1.Location = new System.Drawing.Point(56, 0);
            this._CB_MUTIPLE1.Margin = new System.Windows.Forms.Padding(3, 0, 2, 0);
            this._CB_MUTIPLE1.Name = "_CB_MUTIPLE1";
            this._CB_MUTIPLE1.Size = new System.Drawing.Size(42, 22);
            this._CB_MUTIPLE1.TabIndex = 1;
            this._CB_MUTIPLE1.Tag = "1";
            this._CB_MUTIPLE1.Text = "①";
            this._CB_MUTIPLE1.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this._CB_MUTIPLE1.TextKey = "";
            this._CB_MUTIPLE1.UseVisualStyleBackColor = true;
            // 
            // _CB_MUTIPLE2
            // 
            this._CB_MUTIPLE2.Appearance = System.Windows.Forms.Appearance.Button;
            this._CB_MUTIPLE2.Location = new System.Drawing.Point(103, 0);
            this._CB_MUTIPLE2.Margin = new System.Windows.Forms.Padding(3, 0, 2, 0);
            this._CB_MUTIPLE2.Name = "_CB_MUTIPLE2";
            this._CB_MUTIPLE2.Size = new System.Drawing.Size(42, 22);
            this._CB_MUTIPLE2.TabIndex = 2;
            this._CB_MUTIPLE2.Tag = "2";
            this._CB_MUTIPLE2.Text = "②";
            this._CB_MUTIPLE2.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this._CB_MUTIPLE2.TextKey = "";
            this._CB_MUTIPLE2.UseVisualStyleBackColor = true;
            // 
            // _CB_MUTIPLE3
            // 
            this._CB_MUTIPLE3.Appearance = System.Windows.Forms.Appearance.Button;
            this._CB_MUTIPLE3.Location = new System.Drawing.Point(150, 0);
            this._CB_MUTIPLE3.Margin = new System.Windows.Forms.Padding(3, 0, 2, 0);
            this._CB_MUTIPLE3.Name = "_CB_MUTIPLE3";
            this._CB_MUTIPLE3.Size = new System.Drawing.Size(42, 22);
            this._CB_MUTIPLE3.TabIndex = 3;
            this._CB_MUTIPLE3.Tag = "3";
            this._CB_MUTIPLE3.Text = "③";
            this._CB_MUTIPLE3.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this._CB_MUTIPLE3.TextKey = "";
            this._CB_MUTIPLE3.UseVisualStyleBackColor = true;
            // 
            // _CB_MUTIPLE4
            // 
            this._CB_MUTIPLE4.Appearance = System.Windows.Forms.Appearance.Button;
            this.DzSpContainer2.SetFlowBreak(this._CB_MUTIPLE4, true);
            this._CB_MUTIPLE4.Location = new System.Drawing.Point(197, 0);
            this._CB_MUTIPLE4.Margin = new System.Windows.Forms.Padding(3, 0, 2, 0);
            this._CB_MUTIPLE4.Name = "_CB_MUTIPLE4";
            this._CB_MUTIPLE4.Size = new System.Drawing.Size(42, 22);
            this._CB_MUTIPLE4.TabIndex = 4;
            this._CB_MUTIPLE4.Tag = "4";
            this._CB_MUTIPLE4.Text = "④";
            this._CB_MUTIPLE4.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this._CB_MUTIPLE4.TextKey = "";
            this._CB_MUTIPLE4.UseVisualStyleBackColor = true;
            // 
            // _LB_NUMBER_Copy
            // 
            this._LB_NUMBER_Copy.BackColor = System.Drawing.Color.FromArgb(229, 227, 228);
            this._LB_NUMBER_Copy.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this._LB_NUMBER_Copy.BorderStyle3D = System.Windows.Forms.Border3DStyle.RaisedOuter;
            this._LB_NUMBER_Copy.CurrentBackColor = System.Drawing.Color.FromArgb(229, 227, 228);
            this._LB_NUMBER_Copy.CurrentForeColor = System.Drawing.Color.FromArgb(0, 0, 0);
            this._LB_NUMBER_Copy.dZBorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this._LB_NUMBER_Copy.dZTextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this._LB_NUMBER_Copy.ForeColor = System.Drawing.Color.FromArgb(0, 0, 0);
            this._LB_NUMBER_Copy.Location = new System.Drawing.Point(3, 0);
            this._LB_NUMBER_Copy.Name = "_LB_NUMBER_Copy";
            this._LB_NUMBER_Copy.OutterLIneColor = System.Drawing.Color.FromArgb(120, 120, 120);
            this._LB_NUMBER_Copy.Size = new System.Drawing.Size(47, 22);
            this._LB_NUMBER_Copy.Text = "1";
            this._LB_NUMBER_Copy.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this._LB_NUMBER_Copy.TextKey = "";
            this._LB_NUMBER_Copy.Visible = false;
            // 
            // MutipleBox
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(7F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this._LB_NUMBER_Copy);
            this.Controls.Add(this.DzSpContainer2);
            this.Name = "MutipleBox";
            this.Size = new System.Drawing.Size(240, 22);
            this.DzSpContainer2.ResumeLayout(false);
            this.ResumeLayout(false);
        }

        #endregion

        private Duzon.Fuzzy.Windows.UI.CompositeUI.DzSpContainer DzSpContainer2;
        private Duzon.Fuzzy.Windows.UI.UIElements.DzSpLabel _LB_NUMBER;
        private Duzon.Fuzzy.Windows.UI.UIElements.DzSpRadioButton _CB_MUTIPLE1;
        private Duzon.Fuzzy.Windows.UI.UIElements.DzSpRadioButton _CB_MUTIPLE2;
        private Duzon.Fuzzy.Windows.UI.UIElements.DzSpRadioButton _CB_MUTIPLE3;
        private Duzon.Fuzzy.Windows.UI.UIElements.DzSpRadioButton _CB_MUTIPLE4;
        private Duzon.Fuzzy.Windows.UI.UIElements.DzSpLabel _LB_NUMBER_Copy;
    }
}
