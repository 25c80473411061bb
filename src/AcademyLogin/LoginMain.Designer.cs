namespace DIALOG.AcademyLogin
{
    partial class LoginMain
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

        #region Windows Form Designer generated code

        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(LoginMain));
            this._TXT_ExamNumber = new Duzon.Fuzzy.Windows.UI.UIElements.DzSpTextEditor();
            this._TXT_Name = new Duzon.Fuzzy.Windows.UI.UIElements.DzSpTextEditor();
            this._TXT_SUPERVISOR = new Duzon.Fuzzy.Windows.UI.UIElements.DzSpTextEditor();
            this._LB_ExamEvent = new System.Windows.Forms.Label();
            this._RB_TYPE_A = new System.Windows.Forms.CheckBox();
            this._RB_TYPE_B = new System.Windows.Forms.CheckBox();
            this.pictureBox1 = new System.Windows.Forms.PictureBox();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox1)).BeginInit();
            this.SuspendLayout();
            // 
            // panel_비즈니스버튼영역
            // 
            this.panel_비즈니스버튼영역.Location = new System.Drawing.Point(2, 427);
            this.panel_비즈니스버튼영역.Size = new System.Drawing.Size(646, 41);
            // 
            // _TXT_ExamNumber
            // 
            this._TXT_ExamNumber.EditorStyle = default(Duzon.Framework.Windows.UI.BaseUIElements.SpEditorBase.ProductType);
            this._TXT_ExamNumber.Enabled = false;
            this._TXT_ExamNumber.Font = new System.Drawing.Font("굴림", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(129)));
            this._TXT_ExamNumber.FontBrush = System.Drawing.Color.FromArgb(0, 0, 0);
            this._TXT_ExamNumber.GuideKey = null;
            this._TXT_ExamNumber.HAlign = System.Drawing.StringAlignment.Near;
            this._TXT_ExamNumber.InputChars = "1234567890qwertyuiopasdfghjklzxcvbnmQWERTYUIOPASDFGHJKLZXCVBNM";
            this._TXT_ExamNumber.Location = new System.Drawing.Point(162, 252);
            this._TXT_ExamNumber.MaxLength = ((ushort)(11));
            this._TXT_ExamNumber.Name = "_TXT_ExamNumber";
            this._TXT_ExamNumber.RequireInput = true;
            this._TXT_ExamNumber.Size = new System.Drawing.Size(160, 18);
            this._TXT_ExamNumber.TabIndex = 1;
            this._TXT_ExamNumber.TabStop = false;
            this._TXT_ExamNumber.FinishEdit += new Duzon.Framework.Windows.Interfaces.DzEditEventHandler(this._LoginContainer_FinishEdit);
            this._TXT_ExamNumber.MoveCell += new Duzon.Framework.Windows.Interfaces.DzMoveFocusEventHandler(this._LoginContainer_MoveCell);
            this._TXT_ExamNumber.Enter += new System.EventHandler(this._TXT_ExamNumber_Enter);
            // 
            // _TXT_Name
            // 
            this._TXT_Name.EditorStyle = default(Duzon.Framework.Windows.UI.BaseUIElements.SpEditorBase.ProductType);
            this._TXT_Name.Enabled = false;
            this._TXT_Name.Font = new System.Drawing.Font("굴림", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(129)));
            this._TXT_Name.FontBrush = System.Drawing.Color.FromArgb(0, 0, 0);
            this._TXT_Name.GuideKey = null;
            this._TXT_Name.HAlign = System.Drawing.StringAlignment.Near;
            this._TXT_Name.Location = new System.Drawing.Point(162, 288);
            this._TXT_Name.MaxLength = ((ushort)(30));
            this._TXT_Name.Name = "_TXT_Name";
            this._TXT_Name.RequireInput = true;
            this._TXT_Name.Size = new System.Drawing.Size(160, 18);
            this._TXT_Name.TabIndex = 1;
            this._TXT_Name.TabStop = false;
            this._TXT_Name.FinishEdit += new Duzon.Framework.Windows.Interfaces.DzEditEventHandler(this._LoginContainer_FinishEdit);
            this._TXT_Name.MoveCell += new Duzon.Framework.Windows.Interfaces.DzMoveFocusEventHandler(this._LoginContainer_MoveCell);
            this._TXT_Name.Enter += new System.EventHandler(this._TXT_Name_Enter);
            // 
            // _TXT_SUPERVISOR
            // 
            this._TXT_SUPERVISOR.EditorStyle = default(Duzon.Framework.Windows.UI.BaseUIElements.SpEditorBase.ProductType);
            this._TXT_SUPERVISOR.Enabled = false;
            this._TXT_SUPERVISOR.FontBrush = System.Drawing.Color.FromArgb(0, 0, 0);
            this._TXT_SUPERVISOR.GuideKey = null;
            this._TXT_SUPERVISOR.HAlign = System.Drawing.StringAlignment.Near;
            this._TXT_SUPERVISOR.Location = new System.Drawing.Point(162, 357);
            this._TXT_SUPERVISOR.MaxLength = ((ushort)(2));
            this._TXT_SUPERVISOR.Name = "_TXT_SUPERVISOR";
            this._TXT_SUPERVISOR.Size = new System.Drawing.Size(160, 18);
            this._TXT_SUPERVISOR.TabIndex = 1;
            this._TXT_SUPERVISOR.TabStop = false;
            this._TXT_SUPERVISOR.FinishEdit += new Duzon.Framework.Windows.Interfaces.DzEditEventHandler(this._LoginContainer_FinishEdit);
            this._TXT_SUPERVISOR.KeyPress += new Duzon.Framework.Windows.Interfaces.DzKeyPressEventHandler(this._TXT_SUPERVISOR_KeyPress);
            this._TXT_SUPERVISOR.Enter += new System.EventHandler(this._TXT_SUPERVISOR_Enter);
            // 
            // _LB_ExamEvent
            // 
            this._LB_ExamEvent.BackColor = System.Drawing.Color.FromArgb(250, 250, 250);
            this._LB_ExamEvent.Font = new System.Drawing.Font("굴림", 11.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(129)));
            this._LB_ExamEvent.Location = new System.Drawing.Point(162, 219);
            this._LB_ExamEvent.Name = "_LB_ExamEvent";
            this._LB_ExamEvent.Size = new System.Drawing.Size(156, 15);
            this._LB_ExamEvent.TabIndex = 5;
            this._LB_ExamEvent.Text = "응시종목";
            // 
            // _RB_TYPE_A
            // 
            this._RB_TYPE_A.AutoSize = true;
            this._RB_TYPE_A.BackColor = System.Drawing.Color.Transparent;
            this._RB_TYPE_A.Enabled = false;
            this._RB_TYPE_A.Location = new System.Drawing.Point(173, 325);
            this._RB_TYPE_A.Name = "_RB_TYPE_A";
            this._RB_TYPE_A.Size = new System.Drawing.Size(15, 14);
            this._RB_TYPE_A.TabIndex = 6;
            this._RB_TYPE_A.UseVisualStyleBackColor = false;
            this._RB_TYPE_A.Click += new System.EventHandler(this._RB_TYPE_Clicked);
            // 
            // _RB_TYPE_B
            // 
            this._RB_TYPE_B.AutoSize = true;
            this._RB_TYPE_B.BackColor = System.Drawing.Color.Transparent;
            this._RB_TYPE_B.Enabled = false;
            this._RB_TYPE_B.Location = new System.Drawing.Point(264, 325);
            this._RB_TYPE_B.Name = "_RB_TYPE_B";
            this._RB_TYPE_B.Size = new System.Drawing.Size(15, 14);
            this._RB_TYPE_B.TabIndex = 7;
            this._RB_TYPE_B.UseVisualStyleBackColor = false;
            this._RB_TYPE_B.Click += new System.EventHandler(this._RB_TYPE_Clicked);
            // 
            // pictureBox1
            // 
            this.pictureBox1.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.pictureBox1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.pictureBox1.Image = global::DIALOG.AcademyLogin.Properties.Resources.login_2016;
            this.pictureBox1.Location = new System.Drawing.Point(0, 0);
            this.pictureBox1.Name = "pictureBox1";
            this.pictureBox1.Size = new System.Drawing.Size(650, 470);
            this.pictureBox1.TabIndex = 8;
            this.pictureBox1.TabStop = false;
            this.pictureBox1.Paint += new System.Windows.Forms.PaintEventHandler(this.pictureBox1_Paint);
            this.pictureBox1.MouseDown += new System.Windows.Forms.MouseEventHandler(this.pictureBox1_MouseDown);
            // 
            // LoginMain
            // 
            this.BackColor = System.Drawing.Color.White;
            this.ClientSize = new System.Drawing.Size(650, 470);
            this.CloseShow = false;
            this.Controls.Add(this._TXT_SUPERVISOR);
            this.Controls.Add(this._TXT_Name);
            this.Controls.Add(this._TXT_ExamNumber);
            this.Controls.Add(this._RB_TYPE_B);
            this.Controls.Add(this._RB_TYPE_A);
            this.Controls.Add(this._LB_ExamEvent);
            this.Controls.Add(this.pictureBox1);
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.Name = "LoginMain";
            this.Text = "한결 IPlus 아카데미";
            this.Title = "한결 IPlus 아카데미";
            this.Controls.SetChildIndex(this.panel_비즈니스버튼영역, 0);
            this.Controls.SetChildIndex(this.pictureBox1, 0);
            this.Controls.SetChildIndex(this._LB_ExamEvent, 0);
            this.Controls.SetChildIndex(this._RB_TYPE_A, 0);
            this.Controls.SetChildIndex(this._RB_TYPE_B, 0);
            this.Controls.SetChildIndex(this._TXT_ExamNumber, 0);
            this.Controls.SetChildIndex(this._TXT_Name, 0);
            this.Controls.SetChildIndex(this._TXT_SUPERVISOR, 0);
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox1)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion

        private System.ComponentModel.BackgroundWorker backWork;
        private Duzon.Fuzzy.Windows.UI.UIElements.DzSpTextEditor _TXT_ExamNumber;
        private Duzon.Fuzzy.Windows.UI.UIElements.DzSpTextEditor _TXT_Name;
        private Duzon.Fuzzy.Windows.UI.UIElements.DzSpTextEditor _TXT_SUPERVISOR;
        private System.Windows.Forms.Label _LB_ExamEvent;
        private System.Windows.Forms.CheckBox _RB_TYPE_A;
        private System.Windows.Forms.CheckBox _RB_TYPE_B;
        private System.Windows.Forms.PictureBox pictureBox1;
    }
}
