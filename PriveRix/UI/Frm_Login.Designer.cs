namespace PriveRix.UI
{
    partial class Frm_Login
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
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(Frm_Login));
            this.Btn_Close = new System.Windows.Forms.Button();
            this.Pl_2DCode = new System.Windows.Forms.Panel();
            this.Btn_Return = new System.Windows.Forms.Button();
            this.Pl_Register = new System.Windows.Forms.Panel();
            this.Tb_ValidCode = new System.Windows.Forms.TextBox();
            this.Tb_RegPassword_Confirm = new System.Windows.Forms.TextBox();
            this.Tb_RegPassword = new System.Windows.Forms.TextBox();
            this.Tb_RegUsername = new System.Windows.Forms.TextBox();
            this.Tb_TaxNum = new System.Windows.Forms.TextBox();
            this.Tb_Tel = new System.Windows.Forms.TextBox();
            this.Tb_Emal = new System.Windows.Forms.TextBox();
            this.Btn_Register = new System.Windows.Forms.Button();
            this.Btn_GetValidCode = new System.Windows.Forms.Button();
            this.Lb_Arrow = new System.Windows.Forms.Label();
            this.Lb_Return = new System.Windows.Forms.Label();
            this.Lb_RegiNet = new System.Windows.Forms.Label();
            this.Pl_Content = new System.Windows.Forms.Panel();
            this.Pb_HeadPic = new System.Windows.Forms.PictureBox();
            this.Btn_2DCode = new System.Windows.Forms.Button();
            this.Lb_PassWord = new System.Windows.Forms.Label();
            this.Lb_Register = new System.Windows.Forms.Label();
            this.Btn_Login = new System.Windows.Forms.Button();
            this.Cb_AutoLogin = new System.Windows.Forms.CheckBox();
            this.Cb_PassWord = new System.Windows.Forms.CheckBox();
            this.Tb_Password = new System.Windows.Forms.TextBox();
            this.Tb_UserName = new System.Windows.Forms.TextBox();
            this.Pl_ResetPwd2 = new System.Windows.Forms.Panel();
            this.label2 = new System.Windows.Forms.Label();
            this.Lb_SecurityReturn = new System.Windows.Forms.Label();
            this.Tb_ResetCode = new System.Windows.Forms.TextBox();
            this.Bt_GetCode = new System.Windows.Forms.Button();
            this.Lb_Tel = new System.Windows.Forms.Label();
            this.Bt_CheckTel = new System.Windows.Forms.Button();
            this.Pl_ResetPwd1 = new System.Windows.Forms.Panel();
            this.label1 = new System.Windows.Forms.Label();
            this.Lb_UserReturn = new System.Windows.Forms.Label();
            this.Bt_CheckerUser = new System.Windows.Forms.Button();
            this.Tb_ResetUser = new System.Windows.Forms.TextBox();
            this.Pl_ResetPwd3 = new System.Windows.Forms.Panel();
            this.Lb_ResetReturn = new System.Windows.Forms.Label();
            this.Lb_ReturnLogin = new System.Windows.Forms.Label();
            this.Tb_NewPwdReform = new System.Windows.Forms.TextBox();
            this.Tb_NewPwd = new System.Windows.Forms.TextBox();
            this.Bt_RestPwd = new System.Windows.Forms.Button();
            this.Tm_CountDown = new System.Windows.Forms.Timer(this.components);
            this.Tm_ResetCountTime = new System.Windows.Forms.Timer(this.components);
            this.Pl_2DCode.SuspendLayout();
            this.Pl_Register.SuspendLayout();
            this.Pl_Content.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.Pb_HeadPic)).BeginInit();
            this.Pl_ResetPwd2.SuspendLayout();
            this.Pl_ResetPwd1.SuspendLayout();
            this.Pl_ResetPwd3.SuspendLayout();
            this.SuspendLayout();
            // 
            // Btn_Close
            // 
            this.Btn_Close.BackColor = System.Drawing.Color.Transparent;
            this.Btn_Close.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("Btn_Close.BackgroundImage")));
            this.Btn_Close.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.Btn_Close.FlatAppearance.BorderSize = 0;
            this.Btn_Close.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.Btn_Close.Location = new System.Drawing.Point(580, 4);
            this.Btn_Close.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.Btn_Close.Name = "Btn_Close";
            this.Btn_Close.Size = new System.Drawing.Size(16, 16);
            this.Btn_Close.TabIndex = 3;
            this.Btn_Close.UseVisualStyleBackColor = false;
            this.Btn_Close.Click += new System.EventHandler(this.Btn_Close_Click);
            // 
            // Pl_2DCode
            // 
            this.Pl_2DCode.BackColor = System.Drawing.Color.Transparent;
            this.Pl_2DCode.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("Pl_2DCode.BackgroundImage")));
            this.Pl_2DCode.Controls.Add(this.Btn_Return);
            this.Pl_2DCode.Location = new System.Drawing.Point(371, 119);
            this.Pl_2DCode.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.Pl_2DCode.Name = "Pl_2DCode";
            this.Pl_2DCode.Size = new System.Drawing.Size(368, 338);
            this.Pl_2DCode.TabIndex = 5;
            this.Pl_2DCode.Visible = false;
            // 
            // Btn_Return
            // 
            this.Btn_Return.BackgroundImage = global::PriveRix.Properties.Resources.btn_fhpassword;
            this.Btn_Return.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.Btn_Return.FlatAppearance.BorderSize = 0;
            this.Btn_Return.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.Btn_Return.Location = new System.Drawing.Point(96, 363);
            this.Btn_Return.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.Btn_Return.Name = "Btn_Return";
            this.Btn_Return.Size = new System.Drawing.Size(262, 57);
            this.Btn_Return.TabIndex = 5;
            this.Btn_Return.UseVisualStyleBackColor = true;
            this.Btn_Return.Click += new System.EventHandler(this.Btn_Return_Click);
            this.Btn_Return.MouseEnter += new System.EventHandler(this.Btn_Return_MouseEnter);
            this.Btn_Return.MouseLeave += new System.EventHandler(this.Btn_Return_MouseLeave);
            // 
            // Pl_Register
            // 
            this.Pl_Register.BackColor = System.Drawing.Color.Transparent;
            this.Pl_Register.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("Pl_Register.BackgroundImage")));
            this.Pl_Register.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.Pl_Register.Controls.Add(this.Tb_ValidCode);
            this.Pl_Register.Controls.Add(this.Tb_RegPassword_Confirm);
            this.Pl_Register.Controls.Add(this.Tb_RegPassword);
            this.Pl_Register.Controls.Add(this.Tb_RegUsername);
            this.Pl_Register.Controls.Add(this.Tb_TaxNum);
            this.Pl_Register.Controls.Add(this.Tb_Tel);
            this.Pl_Register.Controls.Add(this.Tb_Emal);
            this.Pl_Register.Controls.Add(this.Btn_Register);
            this.Pl_Register.Controls.Add(this.Btn_GetValidCode);
            this.Pl_Register.Controls.Add(this.Lb_Arrow);
            this.Pl_Register.Controls.Add(this.Lb_Return);
            this.Pl_Register.Controls.Add(this.Lb_RegiNet);
            this.Pl_Register.Controls.Add(this.Pl_2DCode);
            this.Pl_Register.Location = new System.Drawing.Point(231, 30);
            this.Pl_Register.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.Pl_Register.Name = "Pl_Register";
            this.Pl_Register.Size = new System.Drawing.Size(368, 338);
            this.Pl_Register.TabIndex = 7;
            this.Pl_Register.Visible = false;
            // 
            // Tb_ValidCode
            // 
            this.Tb_ValidCode.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.Tb_ValidCode.Font = new System.Drawing.Font("微软雅黑", 10F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.Tb_ValidCode.Location = new System.Drawing.Point(110, 74);
            this.Tb_ValidCode.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.Tb_ValidCode.Name = "Tb_ValidCode";
            this.Tb_ValidCode.Size = new System.Drawing.Size(218, 18);
            this.Tb_ValidCode.TabIndex = 12;
            // 
            // Tb_RegPassword_Confirm
            // 
            this.Tb_RegPassword_Confirm.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.Tb_RegPassword_Confirm.Font = new System.Drawing.Font("微软雅黑", 10F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.Tb_RegPassword_Confirm.Location = new System.Drawing.Point(110, 215);
            this.Tb_RegPassword_Confirm.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.Tb_RegPassword_Confirm.Name = "Tb_RegPassword_Confirm";
            this.Tb_RegPassword_Confirm.PasswordChar = '●';
            this.Tb_RegPassword_Confirm.Size = new System.Drawing.Size(218, 18);
            this.Tb_RegPassword_Confirm.TabIndex = 11;
            // 
            // Tb_RegPassword
            // 
            this.Tb_RegPassword.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.Tb_RegPassword.Font = new System.Drawing.Font("微软雅黑", 10F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.Tb_RegPassword.Location = new System.Drawing.Point(110, 180);
            this.Tb_RegPassword.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.Tb_RegPassword.Name = "Tb_RegPassword";
            this.Tb_RegPassword.PasswordChar = '●';
            this.Tb_RegPassword.Size = new System.Drawing.Size(218, 18);
            this.Tb_RegPassword.TabIndex = 10;
            // 
            // Tb_RegUsername
            // 
            this.Tb_RegUsername.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.Tb_RegUsername.Font = new System.Drawing.Font("微软雅黑", 10F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.Tb_RegUsername.Location = new System.Drawing.Point(110, 145);
            this.Tb_RegUsername.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.Tb_RegUsername.Name = "Tb_RegUsername";
            this.Tb_RegUsername.Size = new System.Drawing.Size(221, 18);
            this.Tb_RegUsername.TabIndex = 9;
            // 
            // Tb_TaxNum
            // 
            this.Tb_TaxNum.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.Tb_TaxNum.Font = new System.Drawing.Font("微软雅黑", 10F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.Tb_TaxNum.Location = new System.Drawing.Point(110, 109);
            this.Tb_TaxNum.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.Tb_TaxNum.Name = "Tb_TaxNum";
            this.Tb_TaxNum.Size = new System.Drawing.Size(218, 18);
            this.Tb_TaxNum.TabIndex = 8;
            // 
            // Tb_Tel
            // 
            this.Tb_Tel.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.Tb_Tel.Font = new System.Drawing.Font("微软雅黑", 10F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.Tb_Tel.Location = new System.Drawing.Point(110, 38);
            this.Tb_Tel.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.Tb_Tel.Name = "Tb_Tel";
            this.Tb_Tel.Size = new System.Drawing.Size(146, 18);
            this.Tb_Tel.TabIndex = 7;
            // 
            // Tb_Emal
            // 
            this.Tb_Emal.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.Tb_Emal.Font = new System.Drawing.Font("微软雅黑", 10F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.Tb_Emal.Location = new System.Drawing.Point(110, 5);
            this.Tb_Emal.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.Tb_Emal.Name = "Tb_Emal";
            this.Tb_Emal.Size = new System.Drawing.Size(221, 18);
            this.Tb_Emal.TabIndex = 6;
            // 
            // Btn_Register
            // 
            this.Btn_Register.BackgroundImage = global::PriveRix.Properties.Resources.btn_tjzc;
            this.Btn_Register.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.Btn_Register.FlatAppearance.BorderSize = 0;
            this.Btn_Register.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.Btn_Register.Location = new System.Drawing.Point(70, 254);
            this.Btn_Register.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.Btn_Register.Name = "Btn_Register";
            this.Btn_Register.Size = new System.Drawing.Size(225, 40);
            this.Btn_Register.TabIndex = 5;
            this.Btn_Register.UseVisualStyleBackColor = true;
            this.Btn_Register.Click += new System.EventHandler(this.Btn_Register_Click);
            this.Btn_Register.MouseEnter += new System.EventHandler(this.Btn_Register_MouseEnter);
            this.Btn_Register.MouseLeave += new System.EventHandler(this.Btn_Register_MouseLeave);
            // 
            // Btn_GetValidCode
            // 
            this.Btn_GetValidCode.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("Btn_GetValidCode.BackgroundImage")));
            this.Btn_GetValidCode.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.Btn_GetValidCode.FlatAppearance.BorderSize = 0;
            this.Btn_GetValidCode.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.Btn_GetValidCode.Font = new System.Drawing.Font("微软雅黑", 7.5F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.Btn_GetValidCode.Location = new System.Drawing.Point(258, 37);
            this.Btn_GetValidCode.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.Btn_GetValidCode.Name = "Btn_GetValidCode";
            this.Btn_GetValidCode.Size = new System.Drawing.Size(70, 25);
            this.Btn_GetValidCode.TabIndex = 15;
            this.Btn_GetValidCode.Text = "获取验证码";
            this.Btn_GetValidCode.UseVisualStyleBackColor = true;
            this.Btn_GetValidCode.Click += new System.EventHandler(this.Btn_GetValidCode_Click);
            // 
            // Lb_Arrow
            // 
            this.Lb_Arrow.AutoSize = true;
            this.Lb_Arrow.BackColor = System.Drawing.Color.Transparent;
            this.Lb_Arrow.Font = new System.Drawing.Font("微软雅黑", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.Lb_Arrow.ForeColor = System.Drawing.Color.DodgerBlue;
            this.Lb_Arrow.Image = ((System.Drawing.Image)(resources.GetObject("Lb_Arrow.Image")));
            this.Lb_Arrow.Location = new System.Drawing.Point(267, 310);
            this.Lb_Arrow.Name = "Lb_Arrow";
            this.Lb_Arrow.Size = new System.Drawing.Size(20, 17);
            this.Lb_Arrow.TabIndex = 2;
            this.Lb_Arrow.Text = "   ";
            // 
            // Lb_Return
            // 
            this.Lb_Return.AutoSize = true;
            this.Lb_Return.BackColor = System.Drawing.Color.Transparent;
            this.Lb_Return.Font = new System.Drawing.Font("微软雅黑", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.Lb_Return.ForeColor = System.Drawing.Color.DodgerBlue;
            this.Lb_Return.Location = new System.Drawing.Point(291, 310);
            this.Lb_Return.Name = "Lb_Return";
            this.Lb_Return.Size = new System.Drawing.Size(56, 17);
            this.Lb_Return.TabIndex = 1;
            this.Lb_Return.Text = "返回登录";
            this.Lb_Return.Click += new System.EventHandler(this.Lb_Return_Click);
            this.Lb_Return.MouseEnter += new System.EventHandler(this.Lb_Return_MouseEnter);
            this.Lb_Return.MouseLeave += new System.EventHandler(this.Lb_Return_MouseLeave);
            // 
            // Lb_RegiNet
            // 
            this.Lb_RegiNet.AutoSize = true;
            this.Lb_RegiNet.BackColor = System.Drawing.Color.Transparent;
            this.Lb_RegiNet.Font = new System.Drawing.Font("微软雅黑", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.Lb_RegiNet.ForeColor = System.Drawing.Color.DodgerBlue;
            this.Lb_RegiNet.Location = new System.Drawing.Point(22, 310);
            this.Lb_RegiNet.Name = "Lb_RegiNet";
            this.Lb_RegiNet.Size = new System.Drawing.Size(186, 17);
            this.Lb_RegiNet.TabIndex = 0;
            this.Lb_RegiNet.Text = "转入www.portal.example门户网注册";
            this.Lb_RegiNet.Visible = false;
            this.Lb_RegiNet.MouseEnter += new System.EventHandler(this.Lb_RegiNet_MouseEnter);
            this.Lb_RegiNet.MouseLeave += new System.EventHandler(this.Lb_RegiNet_MouseLeave);
            // 
            // Pl_Content
            // 
            this.Pl_Content.BackColor = System.Drawing.Color.Transparent;
            this.Pl_Content.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("Pl_Content.BackgroundImage")));
            this.Pl_Content.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.Pl_Content.Controls.Add(this.Pb_HeadPic);
            this.Pl_Content.Controls.Add(this.Btn_2DCode);
            this.Pl_Content.Controls.Add(this.Lb_PassWord);
            this.Pl_Content.Controls.Add(this.Lb_Register);
            this.Pl_Content.Controls.Add(this.Btn_Login);
            this.Pl_Content.Controls.Add(this.Cb_AutoLogin);
            this.Pl_Content.Controls.Add(this.Cb_PassWord);
            this.Pl_Content.Controls.Add(this.Tb_Password);
            this.Pl_Content.Controls.Add(this.Tb_UserName);
            this.Pl_Content.Location = new System.Drawing.Point(231, 30);
            this.Pl_Content.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.Pl_Content.Name = "Pl_Content";
            this.Pl_Content.Size = new System.Drawing.Size(368, 338);
            this.Pl_Content.TabIndex = 8;
            // 
            // Pb_HeadPic
            // 
            this.Pb_HeadPic.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("Pb_HeadPic.BackgroundImage")));
            this.Pb_HeadPic.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.Pb_HeadPic.Location = new System.Drawing.Point(159, 39);
            this.Pb_HeadPic.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.Pb_HeadPic.Name = "Pb_HeadPic";
            this.Pb_HeadPic.Size = new System.Drawing.Size(64, 64);
            this.Pb_HeadPic.TabIndex = 8;
            this.Pb_HeadPic.TabStop = false;
            // 
            // Btn_2DCode
            // 
            this.Btn_2DCode.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("Btn_2DCode.BackgroundImage")));
            this.Btn_2DCode.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.Btn_2DCode.FlatAppearance.BorderSize = 0;
            this.Btn_2DCode.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.Btn_2DCode.Location = new System.Drawing.Point(342, 311);
            this.Btn_2DCode.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.Btn_2DCode.Name = "Btn_2DCode";
            this.Btn_2DCode.Size = new System.Drawing.Size(23, 23);
            this.Btn_2DCode.TabIndex = 7;
            this.Btn_2DCode.UseVisualStyleBackColor = true;
            this.Btn_2DCode.Visible = false;
            // 
            // Lb_PassWord
            // 
            this.Lb_PassWord.AutoSize = true;
            this.Lb_PassWord.Font = new System.Drawing.Font("微软雅黑", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.Lb_PassWord.ForeColor = System.Drawing.Color.DarkGray;
            this.Lb_PassWord.Location = new System.Drawing.Point(190, 310);
            this.Lb_PassWord.Name = "Lb_PassWord";
            this.Lb_PassWord.Size = new System.Drawing.Size(56, 17);
            this.Lb_PassWord.TabIndex = 6;
            this.Lb_PassWord.Text = "找回密码";
            this.Lb_PassWord.Click += new System.EventHandler(this.Lb_PassWord_Click);
            this.Lb_PassWord.MouseEnter += new System.EventHandler(this.Lb_PassWord_MouseEnter);
            this.Lb_PassWord.MouseLeave += new System.EventHandler(this.Lb_PassWord_MouseLeave);
            // 
            // Lb_Register
            // 
            this.Lb_Register.AutoSize = true;
            this.Lb_Register.Font = new System.Drawing.Font("微软雅黑", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.Lb_Register.ForeColor = System.Drawing.Color.DarkGray;
            this.Lb_Register.Location = new System.Drawing.Point(110, 310);
            this.Lb_Register.Name = "Lb_Register";
            this.Lb_Register.Size = new System.Drawing.Size(56, 17);
            this.Lb_Register.TabIndex = 5;
            this.Lb_Register.Text = "注册账号";
            this.Lb_Register.Click += new System.EventHandler(this.Lb_Register_Click);
            this.Lb_Register.MouseEnter += new System.EventHandler(this.Lb_Register_MouseEnter);
            this.Lb_Register.MouseLeave += new System.EventHandler(this.Lb_Register_MouseLeave);
            // 
            // Btn_Login
            // 
            this.Btn_Login.BackgroundImage = global::PriveRix.Properties.Resources.btn_dl;
            this.Btn_Login.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.Btn_Login.FlatAppearance.BorderSize = 0;
            this.Btn_Login.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.Btn_Login.Location = new System.Drawing.Point(70, 254);
            this.Btn_Login.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.Btn_Login.Name = "Btn_Login";
            this.Btn_Login.Size = new System.Drawing.Size(225, 40);
            this.Btn_Login.TabIndex = 4;
            this.Btn_Login.UseVisualStyleBackColor = true;
            this.Btn_Login.Click += new System.EventHandler(this.Btn_Login_Click);
            this.Btn_Login.MouseEnter += new System.EventHandler(this.Btn_Login_MouseEnter);
            this.Btn_Login.MouseLeave += new System.EventHandler(this.Btn_Login_MouseLeave);
            // 
            // Cb_AutoLogin
            // 
            this.Cb_AutoLogin.AutoSize = true;
            this.Cb_AutoLogin.Font = new System.Drawing.Font("微软雅黑", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.Cb_AutoLogin.ForeColor = System.Drawing.Color.CornflowerBlue;
            this.Cb_AutoLogin.Location = new System.Drawing.Point(216, 209);
            this.Cb_AutoLogin.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.Cb_AutoLogin.Name = "Cb_AutoLogin";
            this.Cb_AutoLogin.Size = new System.Drawing.Size(75, 21);
            this.Cb_AutoLogin.TabIndex = 3;
            this.Cb_AutoLogin.Text = "自动登录";
            this.Cb_AutoLogin.UseVisualStyleBackColor = true;
            // 
            // Cb_PassWord
            // 
            this.Cb_PassWord.AutoSize = true;
            this.Cb_PassWord.Font = new System.Drawing.Font("微软雅黑", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.Cb_PassWord.ForeColor = System.Drawing.Color.CornflowerBlue;
            this.Cb_PassWord.Location = new System.Drawing.Point(77, 209);
            this.Cb_PassWord.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.Cb_PassWord.Name = "Cb_PassWord";
            this.Cb_PassWord.Size = new System.Drawing.Size(75, 21);
            this.Cb_PassWord.TabIndex = 2;
            this.Cb_PassWord.Text = "记住密码";
            this.Cb_PassWord.UseVisualStyleBackColor = true;
            // 
            // Tb_Password
            // 
            this.Tb_Password.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.Tb_Password.Font = new System.Drawing.Font("微软雅黑", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.Tb_Password.Location = new System.Drawing.Point(111, 164);
            this.Tb_Password.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.Tb_Password.Name = "Tb_Password";
            this.Tb_Password.PasswordChar = '●';
            this.Tb_Password.Size = new System.Drawing.Size(176, 22);
            this.Tb_Password.TabIndex = 1;
            // 
            // Tb_UserName
            // 
            this.Tb_UserName.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.Tb_UserName.Font = new System.Drawing.Font("微软雅黑", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.Tb_UserName.Location = new System.Drawing.Point(111, 119);
            this.Tb_UserName.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.Tb_UserName.Name = "Tb_UserName";
            this.Tb_UserName.Size = new System.Drawing.Size(176, 22);
            this.Tb_UserName.TabIndex = 0;
            // 
            // Pl_ResetPwd2
            // 
            this.Pl_ResetPwd2.BackColor = System.Drawing.Color.Transparent;
            this.Pl_ResetPwd2.BackgroundImage = global::PriveRix.Properties.Resources.wjmm_2;
            this.Pl_ResetPwd2.Controls.Add(this.label2);
            this.Pl_ResetPwd2.Controls.Add(this.Lb_SecurityReturn);
            this.Pl_ResetPwd2.Controls.Add(this.Tb_ResetCode);
            this.Pl_ResetPwd2.Controls.Add(this.Bt_GetCode);
            this.Pl_ResetPwd2.Controls.Add(this.Lb_Tel);
            this.Pl_ResetPwd2.Controls.Add(this.Bt_CheckTel);
            this.Pl_ResetPwd2.Location = new System.Drawing.Point(231, 30);
            this.Pl_ResetPwd2.Name = "Pl_ResetPwd2";
            this.Pl_ResetPwd2.Size = new System.Drawing.Size(368, 338);
            this.Pl_ResetPwd2.TabIndex = 10;
            // 
            // label2
            // 
            this.label2.AutoSize = true;
            this.label2.BackColor = System.Drawing.Color.Transparent;
            this.label2.Font = new System.Drawing.Font("微软雅黑", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.label2.ForeColor = System.Drawing.Color.DodgerBlue;
            this.label2.Image = ((System.Drawing.Image)(resources.GetObject("label2.Image")));
            this.label2.Location = new System.Drawing.Point(254, 311);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(20, 17);
            this.label2.TabIndex = 16;
            this.label2.Text = "   ";
            // 
            // Lb_SecurityReturn
            // 
            this.Lb_SecurityReturn.AutoSize = true;
            this.Lb_SecurityReturn.BackColor = System.Drawing.Color.Transparent;
            this.Lb_SecurityReturn.Font = new System.Drawing.Font("微软雅黑", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.Lb_SecurityReturn.ForeColor = System.Drawing.Color.DodgerBlue;
            this.Lb_SecurityReturn.Location = new System.Drawing.Point(274, 310);
            this.Lb_SecurityReturn.Name = "Lb_SecurityReturn";
            this.Lb_SecurityReturn.Size = new System.Drawing.Size(80, 17);
            this.Lb_SecurityReturn.TabIndex = 15;
            this.Lb_SecurityReturn.Text = "返回账号确认";
            this.Lb_SecurityReturn.Click += new System.EventHandler(this.Lb_SecurityReturn_Click);
            this.Lb_SecurityReturn.MouseEnter += new System.EventHandler(this.Lb_SecurityReturn_MouseEnter);
            this.Lb_SecurityReturn.MouseLeave += new System.EventHandler(this.Lb_SecurityReturn_MouseLeave);
            // 
            // Tb_ResetCode
            // 
            this.Tb_ResetCode.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.Tb_ResetCode.Location = new System.Drawing.Point(110, 162);
            this.Tb_ResetCode.Name = "Tb_ResetCode";
            this.Tb_ResetCode.Size = new System.Drawing.Size(100, 16);
            this.Tb_ResetCode.TabIndex = 3;
            // 
            // Bt_GetCode
            // 
            this.Bt_GetCode.BackColor = System.Drawing.Color.Gainsboro;
            this.Bt_GetCode.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.Bt_GetCode.Location = new System.Drawing.Point(258, 108);
            this.Bt_GetCode.Name = "Bt_GetCode";
            this.Bt_GetCode.Size = new System.Drawing.Size(70, 25);
            this.Bt_GetCode.TabIndex = 2;
            this.Bt_GetCode.Text = "获取验证码";
            this.Bt_GetCode.UseVisualStyleBackColor = false;
            this.Bt_GetCode.Click += new System.EventHandler(this.Bt_GetCode_Click);
            // 
            // Lb_Tel
            // 
            this.Lb_Tel.AutoSize = true;
            this.Lb_Tel.Location = new System.Drawing.Point(84, 110);
            this.Lb_Tel.Name = "Lb_Tel";
            this.Lb_Tel.Size = new System.Drawing.Size(0, 17);
            this.Lb_Tel.TabIndex = 1;
            // 
            // Bt_CheckTel
            // 
            this.Bt_CheckTel.BackgroundImage = global::PriveRix.Properties.Resources.wjma_btn1;
            this.Bt_CheckTel.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.Bt_CheckTel.FlatAppearance.BorderSize = 0;
            this.Bt_CheckTel.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.Bt_CheckTel.Location = new System.Drawing.Point(70, 254);
            this.Bt_CheckTel.Name = "Bt_CheckTel";
            this.Bt_CheckTel.Size = new System.Drawing.Size(225, 40);
            this.Bt_CheckTel.TabIndex = 0;
            this.Bt_CheckTel.UseVisualStyleBackColor = true;
            this.Bt_CheckTel.Click += new System.EventHandler(this.Bt_CheckTel_Click);
            // 
            // Pl_ResetPwd1
            // 
            this.Pl_ResetPwd1.BackColor = System.Drawing.Color.Transparent;
            this.Pl_ResetPwd1.BackgroundImage = global::PriveRix.Properties.Resources.wjmm_1;
            this.Pl_ResetPwd1.Controls.Add(this.label1);
            this.Pl_ResetPwd1.Controls.Add(this.Lb_UserReturn);
            this.Pl_ResetPwd1.Controls.Add(this.Bt_CheckerUser);
            this.Pl_ResetPwd1.Controls.Add(this.Tb_ResetUser);
            this.Pl_ResetPwd1.Location = new System.Drawing.Point(231, 30);
            this.Pl_ResetPwd1.Name = "Pl_ResetPwd1";
            this.Pl_ResetPwd1.Size = new System.Drawing.Size(368, 338);
            this.Pl_ResetPwd1.TabIndex = 9;
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.BackColor = System.Drawing.Color.Transparent;
            this.label1.Font = new System.Drawing.Font("微软雅黑", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.label1.ForeColor = System.Drawing.Color.DodgerBlue;
            this.label1.Image = ((System.Drawing.Image)(resources.GetObject("label1.Image")));
            this.label1.Location = new System.Drawing.Point(276, 310);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(20, 17);
            this.label1.TabIndex = 14;
            this.label1.Text = "   ";
            // 
            // Lb_UserReturn
            // 
            this.Lb_UserReturn.AutoSize = true;
            this.Lb_UserReturn.BackColor = System.Drawing.Color.Transparent;
            this.Lb_UserReturn.Font = new System.Drawing.Font("微软雅黑", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.Lb_UserReturn.ForeColor = System.Drawing.Color.DodgerBlue;
            this.Lb_UserReturn.Location = new System.Drawing.Point(295, 310);
            this.Lb_UserReturn.Name = "Lb_UserReturn";
            this.Lb_UserReturn.Size = new System.Drawing.Size(56, 17);
            this.Lb_UserReturn.TabIndex = 13;
            this.Lb_UserReturn.Text = "返回登录";
            this.Lb_UserReturn.Click += new System.EventHandler(this.Lb_UserReturn_Click);
            this.Lb_UserReturn.MouseEnter += new System.EventHandler(this.Lb_UserReturn_MouseEnter);
            this.Lb_UserReturn.MouseLeave += new System.EventHandler(this.Lb_UserReturn_MouseLeave);
            // 
            // Bt_CheckerUser
            // 
            this.Bt_CheckerUser.BackgroundImage = global::PriveRix.Properties.Resources.wjma_btn;
            this.Bt_CheckerUser.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.Bt_CheckerUser.FlatAppearance.BorderSize = 0;
            this.Bt_CheckerUser.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.Bt_CheckerUser.Location = new System.Drawing.Point(70, 254);
            this.Bt_CheckerUser.Name = "Bt_CheckerUser";
            this.Bt_CheckerUser.Size = new System.Drawing.Size(225, 40);
            this.Bt_CheckerUser.TabIndex = 11;
            this.Bt_CheckerUser.UseVisualStyleBackColor = true;
            this.Bt_CheckerUser.Click += new System.EventHandler(this.BT_CheckerUser_Click);
            // 
            // Tb_ResetUser
            // 
            this.Tb_ResetUser.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.Tb_ResetUser.Location = new System.Drawing.Point(104, 149);
            this.Tb_ResetUser.Name = "Tb_ResetUser";
            this.Tb_ResetUser.Size = new System.Drawing.Size(183, 16);
            this.Tb_ResetUser.TabIndex = 12;
            // 
            // Pl_ResetPwd3
            // 
            this.Pl_ResetPwd3.BackColor = System.Drawing.Color.Transparent;
            this.Pl_ResetPwd3.BackgroundImage = global::PriveRix.Properties.Resources.wjmm_3;
            this.Pl_ResetPwd3.Controls.Add(this.Lb_ResetReturn);
            this.Pl_ResetPwd3.Controls.Add(this.Lb_ReturnLogin);
            this.Pl_ResetPwd3.Controls.Add(this.Tb_NewPwdReform);
            this.Pl_ResetPwd3.Controls.Add(this.Tb_NewPwd);
            this.Pl_ResetPwd3.Controls.Add(this.Bt_RestPwd);
            this.Pl_ResetPwd3.Location = new System.Drawing.Point(231, 30);
            this.Pl_ResetPwd3.Name = "Pl_ResetPwd3";
            this.Pl_ResetPwd3.Size = new System.Drawing.Size(368, 338);
            this.Pl_ResetPwd3.TabIndex = 0;
            // 
            // Lb_ResetReturn
            // 
            this.Lb_ResetReturn.AutoSize = true;
            this.Lb_ResetReturn.BackColor = System.Drawing.Color.Transparent;
            this.Lb_ResetReturn.Font = new System.Drawing.Font("微软雅黑", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.Lb_ResetReturn.ForeColor = System.Drawing.Color.DodgerBlue;
            this.Lb_ResetReturn.Location = new System.Drawing.Point(298, 309);
            this.Lb_ResetReturn.Name = "Lb_ResetReturn";
            this.Lb_ResetReturn.Size = new System.Drawing.Size(56, 17);
            this.Lb_ResetReturn.TabIndex = 4;
            this.Lb_ResetReturn.Text = "返回登录";
            this.Lb_ResetReturn.Click += new System.EventHandler(this.Lb_ResetReturn_Click);
            this.Lb_ResetReturn.MouseEnter += new System.EventHandler(this.Lb_ResetReturn_MouseEnter);
            this.Lb_ResetReturn.MouseLeave += new System.EventHandler(this.Lb_ResetReturn_MouseLeave);
            // 
            // Lb_ReturnLogin
            // 
            this.Lb_ReturnLogin.AutoSize = true;
            this.Lb_ReturnLogin.BackColor = System.Drawing.Color.Transparent;
            this.Lb_ReturnLogin.Font = new System.Drawing.Font("微软雅黑", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.Lb_ReturnLogin.ForeColor = System.Drawing.Color.DodgerBlue;
            this.Lb_ReturnLogin.Image = ((System.Drawing.Image)(resources.GetObject("Lb_ReturnLogin.Image")));
            this.Lb_ReturnLogin.Location = new System.Drawing.Point(279, 309);
            this.Lb_ReturnLogin.Name = "Lb_ReturnLogin";
            this.Lb_ReturnLogin.Size = new System.Drawing.Size(20, 17);
            this.Lb_ReturnLogin.TabIndex = 3;
            this.Lb_ReturnLogin.Text = "   ";
            // 
            // Tb_NewPwdReform
            // 
            this.Tb_NewPwdReform.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.Tb_NewPwdReform.Location = new System.Drawing.Point(113, 161);
            this.Tb_NewPwdReform.Name = "Tb_NewPwdReform";
            this.Tb_NewPwdReform.Size = new System.Drawing.Size(195, 16);
            this.Tb_NewPwdReform.TabIndex = 1;
            this.Tb_NewPwdReform.UseSystemPasswordChar = true;
            // 
            // Tb_NewPwd
            // 
            this.Tb_NewPwd.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.Tb_NewPwd.Location = new System.Drawing.Point(113, 108);
            this.Tb_NewPwd.Name = "Tb_NewPwd";
            this.Tb_NewPwd.Size = new System.Drawing.Size(195, 16);
            this.Tb_NewPwd.TabIndex = 1;
            this.Tb_NewPwd.UseSystemPasswordChar = true;
            // 
            // Bt_RestPwd
            // 
            this.Bt_RestPwd.BackgroundImage = global::PriveRix.Properties.Resources.wjma_btn_1;
            this.Bt_RestPwd.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.Bt_RestPwd.FlatAppearance.BorderSize = 0;
            this.Bt_RestPwd.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.Bt_RestPwd.Location = new System.Drawing.Point(70, 254);
            this.Bt_RestPwd.Name = "Bt_RestPwd";
            this.Bt_RestPwd.Size = new System.Drawing.Size(225, 40);
            this.Bt_RestPwd.TabIndex = 0;
            this.Bt_RestPwd.UseVisualStyleBackColor = true;
            this.Bt_RestPwd.Click += new System.EventHandler(this.Bt_RestPwd_Click);
            // 
            // Tm_CountDown
            // 
            this.Tm_CountDown.Interval = 1000;
            this.Tm_CountDown.Tick += new System.EventHandler(this.Tm_CountDown_Tick);
            // 
            // Tm_ResetCountTime
            // 
            this.Tm_ResetCountTime.Interval = 1000;
            this.Tm_ResetCountTime.Tick += new System.EventHandler(this.Tm_ResetCountTime_Tick);
            // 
            // Frm_Login
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(7F, 17F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("$this.BackgroundImage")));
            this.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.ClientSize = new System.Drawing.Size(600, 370);
            this.Controls.Add(this.Btn_Close);
            this.Controls.Add(this.Pl_Content);
            this.Controls.Add(this.Pl_ResetPwd1);
            this.Controls.Add(this.Pl_Register);
            this.Controls.Add(this.Pl_ResetPwd3);
            this.Controls.Add(this.Pl_ResetPwd2);
            this.DoubleBuffered = true;
            this.Font = new System.Drawing.Font("微软雅黑", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.None;
            this.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.Name = "Frm_Login";
            this.ShowInTaskbar = false;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "Frm_Login";
            this.Load += new System.EventHandler(this.Frm_Login_Load);
            this.MouseDown += new System.Windows.Forms.MouseEventHandler(this.Frm_Login_MouseDown);
            this.Pl_2DCode.ResumeLayout(false);
            this.Pl_Register.ResumeLayout(false);
            this.Pl_Register.PerformLayout();
            this.Pl_Content.ResumeLayout(false);
            this.Pl_Content.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.Pb_HeadPic)).EndInit();
            this.Pl_ResetPwd2.ResumeLayout(false);
            this.Pl_ResetPwd2.PerformLayout();
            this.Pl_ResetPwd1.ResumeLayout(false);
            this.Pl_ResetPwd1.PerformLayout();
            this.Pl_ResetPwd3.ResumeLayout(false);
            this.Pl_ResetPwd3.PerformLayout();
            this.ResumeLayout(false);

        }

        #endregion

        private System.Windows.Forms.Button Btn_Close;
        private System.Windows.Forms.Panel Pl_2DCode;
        private System.Windows.Forms.Button Btn_Return;
        private System.Windows.Forms.Panel Pl_Register;
        private System.Windows.Forms.TextBox Tb_ValidCode;
        private System.Windows.Forms.TextBox Tb_RegPassword_Confirm;
        private System.Windows.Forms.TextBox Tb_RegPassword;
        private System.Windows.Forms.TextBox Tb_RegUsername;
        private System.Windows.Forms.TextBox Tb_TaxNum;
        private System.Windows.Forms.TextBox Tb_Tel;
        private System.Windows.Forms.TextBox Tb_Emal;
        private System.Windows.Forms.Button Btn_Register;
        private System.Windows.Forms.Button Btn_GetValidCode;
        private System.Windows.Forms.Label Lb_Arrow;
        private System.Windows.Forms.Label Lb_Return;
        private System.Windows.Forms.Label Lb_RegiNet;
        private System.Windows.Forms.Panel Pl_Content;
        private System.Windows.Forms.PictureBox Pb_HeadPic;
        private System.Windows.Forms.Button Btn_2DCode;
        private System.Windows.Forms.Label Lb_PassWord;
        private System.Windows.Forms.Label Lb_Register;
        private System.Windows.Forms.Button Btn_Login;
        private System.Windows.Forms.CheckBox Cb_AutoLogin;
        private System.Windows.Forms.CheckBox Cb_PassWord;
        private System.Windows.Forms.TextBox Tb_Password;
        private System.Windows.Forms.TextBox Tb_UserName;
        private System.Windows.Forms.Timer Tm_CountDown;
        private System.Windows.Forms.Panel Pl_ResetPwd1;
        private System.Windows.Forms.Button Bt_CheckerUser;
        private System.Windows.Forms.Panel Pl_ResetPwd2;
        private System.Windows.Forms.Panel Pl_ResetPwd3;
        private System.Windows.Forms.Button Bt_RestPwd;
        private System.Windows.Forms.Button Bt_CheckTel;
        private System.Windows.Forms.TextBox Tb_ResetUser;
        private System.Windows.Forms.Button Bt_GetCode;
        private System.Windows.Forms.Label Lb_Tel;
        private System.Windows.Forms.TextBox Tb_NewPwdReform;
        private System.Windows.Forms.TextBox Tb_NewPwd;
        private System.Windows.Forms.TextBox Tb_ResetCode;
        private System.Windows.Forms.Timer Tm_ResetCountTime;
        private System.Windows.Forms.Label Lb_ReturnLogin;
        private System.Windows.Forms.Label Lb_ResetReturn;
        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.Label Lb_UserReturn;
        private System.Windows.Forms.Label label2;
        private System.Windows.Forms.Label Lb_SecurityReturn;
    }
}
