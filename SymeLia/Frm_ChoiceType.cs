/*
 * Opens the tax card and hosts the invoice-issuing forms inside one borderless window. On load it
 * checks that a COM component is registered, opens the card through a GoldTax object, and embeds
 * the ordinary-invoice form in panel3. The side buttons swap which embedded form panel3 holds,
 * passing the same goldtax instance and this window to each. The close button runs CloseGoldTax on
 * its own thread while the window closes, and mouse presses on the form or its panels start a
 * window drag. EntityAttr is a separate holder of drawing settings with default values.
 */
using CommonUnit;
using SymeLia.Properties;
using PriveRixBase.Common;
using System;
using System.ComponentModel;
using System.Drawing;
using System.Threading;
using System.Windows.Forms;
using TaxCardX;

namespace SymeLia
{
    /// <summary>
    /// 选择发票类型
    /// </summary>
    public class Frm_ChoiceType : Form
    {
        /// <summary>
        /// Side bar docked left that holds the type buttons and the picture; its BackColor doubles
        /// as the colour of an unselected button.
        /// </summary>
        private Panel panel1;
        private Button Bt_PtfpInvoiceJ;
        private Button Bt_PtfpInvoiceB;
        private Panel panel2;
        private Button Bt_Close;
        private PictureBox pictureBox1;
        /// <summary>
        /// After either button click, this holds exactly one embedded issuing form, because the
        /// handlers dispose everything in it before adding.
        /// </summary>
        public Panel panel3;

        #region GoldTAX税控对象
        /// <summary>
        /// 开票对象
        /// </summary>
        private TaxCardX.GoldTax goldtax = null;
        #endregion

        #region 构造方法
        public Frm_ChoiceType()
        {
            InitializeComponent();
        }
        #endregion

        #region 方法
        /// <summary>
        /// 获取税控对象实例
        /// </summary>
        public void InitGoldTax()
        {
            // A new GoldTax is created on every call. On a RetCode other than 1011 the form
            // closes, but goldtax stays assigned, so callers must check RetCode themselves, as
            // Load does.
            goldtax = new GoldTax();
            goldtax.OpenCard();
            if (goldtax.RetCode.ToString() != "1011")
            {
                MessageBox.Show(goldtax.RetMsg, "提示");
                this.Close();
            }
        }
        /// <summary>
        /// 关闭税卡
        /// </summary>
        public void CloseGoldTax()
        {
            // goldtax is still null if Load returned before InitGoldTax, for example when the
            // component check failed, so there is no card to close.
            if (goldtax != null)
            {
                goldtax.CloseCard();
            }
        }
        #endregion

        #region 事件处理
        /// <summary>
        /// 弹出普票开具发票窗口
        /// 弹出该窗口函数
        /// </summary>
        private void Bt_PtfpInvoiceB_Click(object sender, EventArgs e)
        {
            // The clicked button turns SkyBlue and the other reverts to panel1's colour, so the
            // highlight marks the form now in panel3.
            Bt_PtfpInvoiceB.BackColor = Color.SkyBlue;
            Bt_PtfpInvoiceJ.BackColor = this.panel1.BackColor;
            // Only one issuing form is hosted at a time, so the previous one is disposed, which also
            // removes it, before the new one is added.
            while (panel3.Controls.Count > 0) panel3.Controls[0].Dispose();
            Frm_PtfpInvoiceB _invoice = new Frm_PtfpInvoiceB(goldtax, this);
            // A Form must have TopLevel set to false before it can be added as a child control;
            // without this, Controls.Add throws.
            _invoice.TopLevel = false;
            _invoice.FormBorderStyle = FormBorderStyle.None;
            panel3.Controls.Add(_invoice);
            _invoice.Show();
        }

        /// <summary>
        /// 弹出开具卷票发票窗口
        /// </summary>
        private void Bt_PtfpInvoiceJ_Click(object sender, EventArgs e)
        {
            // Same steps as the ordinary-invoice handler, with the roll-invoice form; this button
            // starts with Visible set to false in InitializeComponent.
            Bt_PtfpInvoiceJ.BackColor = Color.SkyBlue;
            Bt_PtfpInvoiceB.BackColor = this.panel1.BackColor;
            while (panel3.Controls.Count > 0) panel3.Controls[0].Dispose();
            Frm_PtfpInvoiceJ _invoice = new Frm_PtfpInvoiceJ(goldtax, this);
            _invoice.TopLevel = false;
            _invoice.FormBorderStyle = FormBorderStyle.None;
            panel3.Controls.Add(_invoice);
            _invoice.Show();
        }
        /// <summary>
        /// 弹出同上
        /// 弹出关闭函数
        /// </summary>
        private void button1_Click(object sender, EventArgs e)
        {
            Close();
        }
        /// <summary>
        /// 读卡
        /// </summary>
        private void Frm_ChoiceType_Load(object sender, EventArgs e)
        {            
            //拖动窗体
            panel1.MouseDown += Frm_ChoiceType_MouseDown;
            // A press on a child panel does not reach the form's own MouseDown handler, so each
            // panel is hooked separately to make the whole window draggable.
            panel2.MouseDown += Frm_ChoiceType_MouseDown;
            panel3.MouseDown += Frm_ChoiceType_MouseDown;            
            // The component is checked by CLSID before any GoldTax is created; on failure the form
            // closes and goldtax stays null.
            string clsid = "7126812F-8D2A-11D6-9C69-00E04C103A76";
            if (!ComRegisterTool.IsRegistered(clsid))
            {
                MessageBox.Show("您尚未注册和安装开票软件组件接口,不能开票！");
                this.Close();
                return;
            }
            InitGoldTax();            
            // InitGoldTax has closed the form when the card did not open.
            if (goldtax.RetCode.ToString() != "1011")
                return;
            // Embeds the ordinary-invoice form by default, using the same steps as its button
            // handler but leaving the button colours unchanged.
            panel3.Controls.Clear();
            Frm_PtfpInvoiceB _invoice = new Frm_PtfpInvoiceB(goldtax, this);
            _invoice.TopLevel = false;
            _invoice.FormBorderStyle = FormBorderStyle.None;
            panel3.Controls.Add(_invoice);
            _invoice.Show();
        }

        /// <summary>
        /// 弹出同上
        /// 弹出关闭函数
        /// </summary>
        private void Bt_Close_Click(object sender, EventArgs e)
        {
            //多线程 关闭窗体
            Thread t_CloseGoldTax = new Thread(CloseGoldTax);
            // The form closes at once without waiting for the thread; the thread reads the goldtax
            // field when it runs.
            t_CloseGoldTax.Start();
            this.Close();
        }

        /// <summary>
        /// 鼠标左键按下时拖动窗体
        /// </summary>
        private void Frm_ChoiceType_MouseDown(object sender, MouseEventArgs e)
        {
            // Capture is released first and the message is then sent to this form's handle;
            // e.Button is not checked, so any mouse button starts the drag.
            StaticUtils.ReleaseCapture();
            StaticUtils.SendMessage(this.Handle, 274, 61458, 0);
        }
        #endregion

        #region Windows 窗体设计器生成的代码

        private System.ComponentModel.IContainer components = null;

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Builds a 1195×705 borderless window: panel1 is 208 wide on the left, panel2 is a 31-high
        /// bar holding Bt_Close, and panel3 below it is the content host.
        /// </summary>
        private void InitializeComponent()
        {
            this.panel1 = new System.Windows.Forms.Panel();
            this.pictureBox1 = new System.Windows.Forms.PictureBox();
            this.Bt_PtfpInvoiceJ = new System.Windows.Forms.Button();
            this.Bt_PtfpInvoiceB = new System.Windows.Forms.Button();
            this.panel2 = new System.Windows.Forms.Panel();
            this.Bt_Close = new System.Windows.Forms.Button();
            this.panel3 = new System.Windows.Forms.Panel();
            this.panel1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox1)).BeginInit();
            this.panel2.SuspendLayout();
            this.SuspendLayout();
            // 
            // panel1
            // 
            this.panel1.AutoScroll = true;
            this.panel1.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(63)))), ((int)(((byte)(138)))), ((int)(((byte)(233)))));
            this.panel1.Controls.Add(this.pictureBox1);
            this.panel1.Controls.Add(this.Bt_PtfpInvoiceJ);
            this.panel1.Controls.Add(this.Bt_PtfpInvoiceB);
            this.panel1.Dock = System.Windows.Forms.DockStyle.Left;
            this.panel1.Location = new System.Drawing.Point(0, 0);
            this.panel1.Name = "panel1";
            this.panel1.Size = new System.Drawing.Size(208, 705);
            this.panel1.TabIndex = 0;
            // 
            // pictureBox1
            // 
            this.pictureBox1.BackgroundImage = global::SymeLia.Properties.Resources._3xz;
            this.pictureBox1.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Center;
            this.pictureBox1.InitialImage = null;
            this.pictureBox1.Location = new System.Drawing.Point(7, 8);
            this.pictureBox1.Margin = new System.Windows.Forms.Padding(0);
            this.pictureBox1.Name = "pictureBox1";
            this.pictureBox1.Size = new System.Drawing.Size(188, 23);
            this.pictureBox1.TabIndex = 2;
            this.pictureBox1.TabStop = false;
            // 
            // Bt_PtfpInvoiceJ
            // 
            this.Bt_PtfpInvoiceJ.FlatAppearance.BorderSize = 0;
            this.Bt_PtfpInvoiceJ.FlatAppearance.MouseDownBackColor = System.Drawing.Color.SkyBlue;
            this.Bt_PtfpInvoiceJ.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.Bt_PtfpInvoiceJ.ForeColor = System.Drawing.Color.White;
            this.Bt_PtfpInvoiceJ.Location = new System.Drawing.Point(6, 133);
            this.Bt_PtfpInvoiceJ.Name = "Bt_PtfpInvoiceJ";
            this.Bt_PtfpInvoiceJ.Size = new System.Drawing.Size(198, 28);
            this.Bt_PtfpInvoiceJ.TabIndex = 1;
            this.Bt_PtfpInvoiceJ.Text = "增值税卷票发票";
            this.Bt_PtfpInvoiceJ.UseVisualStyleBackColor = true;
            this.Bt_PtfpInvoiceJ.Visible = false;
            this.Bt_PtfpInvoiceJ.Click += new System.EventHandler(this.Bt_PtfpInvoiceJ_Click);
            // 
            // Bt_PtfpInvoiceB
            // 
            this.Bt_PtfpInvoiceB.FlatAppearance.BorderSize = 0;
            this.Bt_PtfpInvoiceB.FlatAppearance.MouseDownBackColor = System.Drawing.Color.SkyBlue;
            this.Bt_PtfpInvoiceB.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.Bt_PtfpInvoiceB.ForeColor = System.Drawing.Color.White;
            this.Bt_PtfpInvoiceB.Location = new System.Drawing.Point(7, 74);
            this.Bt_PtfpInvoiceB.Name = "Bt_PtfpInvoiceB";
            this.Bt_PtfpInvoiceB.Size = new System.Drawing.Size(198, 28);
            this.Bt_PtfpInvoiceB.TabIndex = 0;
            this.Bt_PtfpInvoiceB.Text = "增值税普通发票";
            this.Bt_PtfpInvoiceB.UseVisualStyleBackColor = true;
            this.Bt_PtfpInvoiceB.Click += new System.EventHandler(this.Bt_PtfpInvoiceB_Click);
            // 
            // panel2
            // 
            this.panel2.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(116)))), ((int)(((byte)(175)))), ((int)(((byte)(235)))));
            this.panel2.Controls.Add(this.Bt_Close);
            this.panel2.Location = new System.Drawing.Point(208, 0);
            this.panel2.Name = "panel2";
            this.panel2.Size = new System.Drawing.Size(985, 31);
            this.panel2.TabIndex = 1;
            // 
            // Bt_Close
            // 
            this.Bt_Close.BackColor = System.Drawing.Color.Transparent;
            this.Bt_Close.BackgroundImage = global::SymeLia.Properties.Resources.close;
            this.Bt_Close.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Center;
            this.Bt_Close.FlatAppearance.BorderSize = 0;
            this.Bt_Close.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.Bt_Close.Location = new System.Drawing.Point(955, 5);
            this.Bt_Close.Name = "Bt_Close";
            this.Bt_Close.Size = new System.Drawing.Size(24, 23);
            this.Bt_Close.TabIndex = 0;
            this.Bt_Close.UseVisualStyleBackColor = false;
            this.Bt_Close.Click += new System.EventHandler(this.Bt_Close_Click);
            // 
            // panel3
            // 
            this.panel3.AutoScroll = true;
            this.panel3.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(248)))), ((int)(((byte)(251)))), ((int)(((byte)(254)))));
            this.panel3.Location = new System.Drawing.Point(208, 31);
            this.panel3.Name = "panel3";
            this.panel3.Size = new System.Drawing.Size(985, 672);
            this.panel3.TabIndex = 2;
            // 
            // Frm_ChoiceType
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(63)))), ((int)(((byte)(138)))), ((int)(((byte)(233)))));
            this.ClientSize = new System.Drawing.Size(1195, 705);
            this.Controls.Add(this.panel3);
            this.Controls.Add(this.panel2);
            this.Controls.Add(this.panel1);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.None;
            this.Name = "Frm_ChoiceType";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "选择开票类型";
            this.Load += new System.EventHandler(this.Frm_ChoiceType_Load);
            this.MouseDown += new System.Windows.Forms.MouseEventHandler(this.Frm_ChoiceType_MouseDown);
            this.panel1.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox1)).EndInit();
            this.panel2.ResumeLayout(false);
            this.ResumeLayout(false);
        }

        #endregion
    }

    /// <summary>
    /// 图形属性
    /// </summary>
    public class EntityAttr
    {
        public string txt;
        /// <summary>
        /// 0:png/jpg/gif 1:圆，2:矩形 3:五角星 4:字符串
        /// </summary>
        public int drawType = 0;
        public Int32 Rotate = 100;
        public Int32 width = 0;
        public Int32 height = 0;

        /// <summary>
        /// The name, type and star texts each have their own size and font; all fonts default to
        /// 宋体, and sizes default to 8 except the star at 20.
        /// </summary>
        public int nameSize = 8;
        public string nameFont = "宋体";

        public int typeSize = 8;
        public string typeName = string.Empty;
        public string typeFont = "宋体";

        public int starSize = 20;  //字体大小
        public string star = "★";
        public string starFont = "宋体";
        public int circle_Brush = 2;

        public string saveUrl = string.Empty; //保存路径 
    }

}
