/*
 * Builds a fixed-size window with a background picture and 39 clickable picture tiles in six rows
 * of 6, 8, 7, 6, 6 and 6, plus a help picture along the bottom edge. Every tile click goes to the
 * base-class doPartClick, and the help picture calls LaunchTeamViewer. The constructor shows the
 * window at once and hands helpBtn to the base-class setupTWRecheck and doSetTWStatus.
 */
using System;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using System.Management;
using SolveRen.Properties;

namespace SolveRen
{
    public class DiagForm : FormBase
    {
        private IContainer components;
        private PictureBox pictureBox1;
        private PictureBox bg;
        private PictureBox cap1part1;
        private PictureBox cap1part2;
        private PictureBox cap1part3;
        private PictureBox cap1part6;
        private PictureBox cap1part5;
        private PictureBox cap1part4;
        private PictureBox cap2part6;
        private PictureBox cap2part5;
        private PictureBox cap2part4;
        private PictureBox cap2part3;
        private PictureBox cap2part2;
        private PictureBox cap2part1;
        private PictureBox cap2part7;
        private PictureBox cap2part8;
        private PictureBox cap3part7;
        private PictureBox cap3part6;
        private PictureBox cap3part5;
        private PictureBox cap3part4;
        private PictureBox cap3part3;
        private PictureBox cap3part2;
        private PictureBox cap3part1;
        private PictureBox cap4part6;
        private PictureBox cap4part5;
        private PictureBox cap4part4;
        private PictureBox cap4part3;
        private PictureBox cap4part2;
        private PictureBox cap4part1;
        private PictureBox cap5part6;
        private PictureBox cap5part5;
        private PictureBox cap5part4;
        private PictureBox cap5part3;
        private PictureBox cap5part2;
        private PictureBox cap5part1;
        private PictureBox cap6part6;
        private PictureBox cap6part5;
        private PictureBox cap6part4;
        private PictureBox cap6part3;
        private PictureBox cap6part2;
        private PictureBox cap6part1;
        private PictureBox helpBtn;

        /// <summary>
        /// Show is called inside the constructor, so the window is visible before any caller gets
        /// the instance; it is then set back to Normal so it does not stay minimized.
        /// </summary>
        public DiagForm()
        {
            InitializeComponent();
            // Show the form early
            this.WindowState = FormWindowState.Minimized;
            Show();
            this.WindowState = FormWindowState.Normal;

            // Setup recheck timer
            setupTWRecheck(this.helpBtn);

            // Runs after setupTWRecheck and receives the same helpBtn, so both base helpers act on
            // one control.
            doSetTWStatus(this.helpBtn);
        }

        private void Form1_Load(object sender, EventArgs e)
        {
            doBaseLoad();

            // Replaces the title set in InitializeComponent, so the run-time caption is
            // InfoHolder.productName followed by the fixed suffix.
            this.Text = InfoHolder.productName+" - VARIANTA LIMITATA";
        }

        private void lessonClick(Object sender, EventArgs e)
        {
            // All 39 tiles share this handler; sender identifies which tile was clicked, and it is
            // forwarded unchanged.
            doPartClick(sender, e);
        }

        private void helpBtn_Click(Object sender, EventArgs e)
        {
            LaunchTeamViewer();
        }
        #region Windows Form Designer generated code
        /// <summary>
        /// Clean up any resources being used.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            // components is only disposed when disposing is true, and only if the designer created
            // it.
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Required method for Designer support - do not modify
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
			System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(DiagForm));
			this.bg = new System.Windows.Forms.PictureBox();
			this.cap6part6 = new System.Windows.Forms.PictureBox();
			this.cap6part5 = new System.Windows.Forms.PictureBox();
			this.cap6part4 = new System.Windows.Forms.PictureBox();
			this.cap6part3 = new System.Windows.Forms.PictureBox();
			this.cap6part2 = new System.Windows.Forms.PictureBox();
			this.cap6part1 = new System.Windows.Forms.PictureBox();
			this.cap5part6 = new System.Windows.Forms.PictureBox();
			this.cap5part5 = new System.Windows.Forms.PictureBox();
			this.cap5part4 = new System.Windows.Forms.PictureBox();
			this.cap5part3 = new System.Windows.Forms.PictureBox();
			this.cap5part2 = new System.Windows.Forms.PictureBox();
			this.cap5part1 = new System.Windows.Forms.PictureBox();
			this.cap4part6 = new System.Windows.Forms.PictureBox();
			this.cap4part5 = new System.Windows.Forms.PictureBox();
			this.cap4part4 = new System.Windows.Forms.PictureBox();
			this.cap4part3 = new System.Windows.Forms.PictureBox();
			this.cap4part2 = new System.Windows.Forms.PictureBox();
			this.cap4part1 = new System.Windows.Forms.PictureBox();
			this.cap3part7 = new System.Windows.Forms.PictureBox();
			this.cap3part6 = new System.Windows.Forms.PictureBox();
			this.cap3part5 = new System.Windows.Forms.PictureBox();
			this.cap3part4 = new System.Windows.Forms.PictureBox();
			this.cap3part3 = new System.Windows.Forms.PictureBox();
			this.cap3part2 = new System.Windows.Forms.PictureBox();
			this.cap3part1 = new System.Windows.Forms.PictureBox();
			this.cap2part8 = new System.Windows.Forms.PictureBox();
			this.cap2part7 = new System.Windows.Forms.PictureBox();
			this.cap2part6 = new System.Windows.Forms.PictureBox();
			this.cap2part5 = new System.Windows.Forms.PictureBox();
			this.cap2part4 = new System.Windows.Forms.PictureBox();
			this.cap2part3 = new System.Windows.Forms.PictureBox();
			this.cap2part2 = new System.Windows.Forms.PictureBox();
			this.cap2part1 = new System.Windows.Forms.PictureBox();
			this.cap1part6 = new System.Windows.Forms.PictureBox();
			this.cap1part5 = new System.Windows.Forms.PictureBox();
			this.cap1part4 = new System.Windows.Forms.PictureBox();
			this.cap1part3 = new System.Windows.Forms.PictureBox();
			this.cap1part2 = new System.Windows.Forms.PictureBox();
			this.cap1part1 = new System.Windows.Forms.PictureBox();
			this.helpBtn = new System.Windows.Forms.PictureBox();
			((System.ComponentModel.ISupportInitialize)(this.bg)).BeginInit();
			this.bg.SuspendLayout();
			((System.ComponentModel.ISupportInitialize)(this.cap6part6)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.cap6part5)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.cap6part4)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.cap6part3)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.cap6part2)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.cap6part1)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.cap5part6)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.cap5part5)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.cap5part4)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.cap5part3)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.cap5part2)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.cap5part1)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.cap4part6)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.cap4part5)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.cap4part4)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.cap4part3)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.cap4part2)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.cap4part1)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.cap3part7)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.cap3part6)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.cap3part5)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.cap3part4)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.cap3part3)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.cap3part2)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.cap3part1)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.cap2part8)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.cap2part7)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.cap2part6)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.cap2part5)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.cap2part4)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.cap2part3)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.cap2part2)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.cap2part1)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.cap1part6)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.cap1part5)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.cap1part4)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.cap1part3)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.cap1part2)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.cap1part1)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.helpBtn)).BeginInit();
			this.SuspendLayout();
			this.bg.Controls.Add(this.cap6part6);
			this.bg.Controls.Add(this.cap6part5);
			this.bg.Controls.Add(this.cap6part4);
			this.bg.Controls.Add(this.cap6part3);
			this.bg.Controls.Add(this.cap6part2);
			this.bg.Controls.Add(this.cap6part1);
			this.bg.Controls.Add(this.cap5part6);
			this.bg.Controls.Add(this.cap5part5);
			this.bg.Controls.Add(this.cap5part4);
			this.bg.Controls.Add(this.cap5part3);
			this.bg.Controls.Add(this.cap5part2);
			this.bg.Controls.Add(this.cap5part1);
			this.bg.Controls.Add(this.cap4part6);
			this.bg.Controls.Add(this.cap4part5);
			this.bg.Controls.Add(this.cap4part4);
			this.bg.Controls.Add(this.cap4part3);
			this.bg.Controls.Add(this.cap4part2);
			this.bg.Controls.Add(this.cap4part1);
			this.bg.Controls.Add(this.cap3part7);
			this.bg.Controls.Add(this.cap3part6);
			this.bg.Controls.Add(this.cap3part5);
			this.bg.Controls.Add(this.cap3part4);
			this.bg.Controls.Add(this.cap3part3);
			this.bg.Controls.Add(this.cap3part2);
			this.bg.Controls.Add(this.cap3part1);
			this.bg.Controls.Add(this.cap2part8);
			this.bg.Controls.Add(this.cap2part7);
			this.bg.Controls.Add(this.cap2part6);
			this.bg.Controls.Add(this.cap2part5);
			this.bg.Controls.Add(this.cap2part4);
			this.bg.Controls.Add(this.cap2part3);
			this.bg.Controls.Add(this.cap2part2);
			this.bg.Controls.Add(this.cap2part1);
			this.bg.Controls.Add(this.cap1part6);
			this.bg.Controls.Add(this.cap1part5);
			this.bg.Controls.Add(this.cap1part4);
			this.bg.Controls.Add(this.cap1part3);
			this.bg.Controls.Add(this.cap1part2);
			this.bg.Controls.Add(this.cap1part1);
			this.bg.Image = global::SolveRen.Properties.Resources.bg;
			this.bg.Location = new System.Drawing.Point(0, 0);
			this.bg.Name = "bg";
			this.bg.Size = new System.Drawing.Size(910, 512);
			this.bg.TabIndex = 0;
			this.bg.TabStop = false;
			// 
			// cap6part6
			// 
			this.cap6part6.BackColor = System.Drawing.Color.Transparent;
			this.cap6part6.Image = global::SolveRen.Properties.Resources.cap6part6;
			this.cap6part6.Location = new System.Drawing.Point(817, 394);
			this.cap6part6.Name = "cap6part6";
			this.cap6part6.Size = new System.Drawing.Size(78, 57);
			this.cap6part6.TabIndex = 39;
			this.cap6part6.TabStop = false;
			this.cap6part6.Click += new System.EventHandler(this.lessonClick);
			// 
			// cap6part5
			// 
			this.cap6part5.BackColor = System.Drawing.Color.Transparent;
			this.cap6part5.Image = global::SolveRen.Properties.Resources.cap6part5;
			this.cap6part5.Location = new System.Drawing.Point(711, 394);
			this.cap6part5.Name = "cap6part5";
			this.cap6part5.Size = new System.Drawing.Size(78, 57);
			this.cap6part5.TabIndex = 38;
			this.cap6part5.TabStop = false;
			this.cap6part5.Click += new System.EventHandler(this.lessonClick);
			// 
			// cap6part4
			// 
			this.cap6part4.BackColor = System.Drawing.Color.Transparent;
			this.cap6part4.Image = global::SolveRen.Properties.Resources.cap6part4;
			this.cap6part4.Location = new System.Drawing.Point(605, 394);
			this.cap6part4.Name = "cap6part4";
			this.cap6part4.Size = new System.Drawing.Size(78, 57);
			this.cap6part4.TabIndex = 37;
			this.cap6part4.TabStop = false;
			this.cap6part4.Click += new System.EventHandler(this.lessonClick);
			// 
			// cap6part3
			// 
			this.cap6part3.BackColor = System.Drawing.Color.Transparent;
			this.cap6part3.Image = global::SolveRen.Properties.Resources.cap6part3;
			this.cap6part3.Location = new System.Drawing.Point(499, 394);
			this.cap6part3.Name = "cap6part3";
			this.cap6part3.Size = new System.Drawing.Size(78, 57);
			this.cap6part3.TabIndex = 36;
			this.cap6part3.TabStop = false;
			this.cap6part3.Click += new System.EventHandler(this.lessonClick);
			// 
			// cap6part2
			// 
			this.cap6part2.BackColor = System.Drawing.Color.Transparent;
			this.cap6part2.Image = global::SolveRen.Properties.Resources.cap6part2;
			this.cap6part2.Location = new System.Drawing.Point(393, 394);
			this.cap6part2.Name = "cap6part2";
			this.cap6part2.Size = new System.Drawing.Size(78, 57);
			this.cap6part2.TabIndex = 35;
			this.cap6part2.TabStop = false;
			this.cap6part2.Click += new System.EventHandler(this.lessonClick);
			// 
			// cap6part1
			// 
			this.cap6part1.BackColor = System.Drawing.Color.Transparent;
			this.cap6part1.Image = global::SolveRen.Properties.Resources.cap6part1;
			this.cap6part1.Location = new System.Drawing.Point(287, 394);
			this.cap6part1.Name = "cap6part1";
			this.cap6part1.Size = new System.Drawing.Size(78, 57);
			this.cap6part1.TabIndex = 34;
			this.cap6part1.TabStop = false;
			this.cap6part1.Click += new System.EventHandler(this.lessonClick);
			// 
			// cap5part6
			// 
			this.cap5part6.BackColor = System.Drawing.Color.Transparent;
			this.cap5part6.Image = global::SolveRen.Properties.Resources.cap5part6;
			this.cap5part6.Location = new System.Drawing.Point(817, 317);
			this.cap5part6.Name = "cap5part6";
			this.cap5part6.Size = new System.Drawing.Size(78, 57);
			this.cap5part6.TabIndex = 33;
			this.cap5part6.TabStop = false;
			this.cap5part6.Click += new System.EventHandler(this.lessonClick);
			// 
			// cap5part5
			// 
			this.cap5part5.BackColor = System.Drawing.Color.Transparent;
			this.cap5part5.Image = global::SolveRen.Properties.Resources.cap5part5;
			this.cap5part5.Location = new System.Drawing.Point(711, 317);
			this.cap5part5.Name = "cap5part5";
			this.cap5part5.Size = new System.Drawing.Size(78, 57);
			this.cap5part5.TabIndex = 32;
			this.cap5part5.TabStop = false;
			this.cap5part5.Click += new System.EventHandler(this.lessonClick);
			// 
			// cap5part4
			// 
			this.cap5part4.BackColor = System.Drawing.Color.Transparent;
			this.cap5part4.Image = global::SolveRen.Properties.Resources.cap5part4;
			this.cap5part4.Location = new System.Drawing.Point(605, 317);
			this.cap5part4.Name = "cap5part4";
			this.cap5part4.Size = new System.Drawing.Size(78, 57);
			this.cap5part4.TabIndex = 31;
			this.cap5part4.TabStop = false;
			this.cap5part4.Click += new System.EventHandler(this.lessonClick);
			// 
			// cap5part3
			// 
			this.cap5part3.BackColor = System.Drawing.Color.Transparent;
			this.cap5part3.Image = global::SolveRen.Properties.Resources.cap5part3;
			this.cap5part3.Location = new System.Drawing.Point(499, 317);
			this.cap5part3.Name = "cap5part3";
			this.cap5part3.Size = new System.Drawing.Size(78, 57);
			this.cap5part3.TabIndex = 30;
			this.cap5part3.TabStop = false;
			this.cap5part3.Click += new System.EventHandler(this.lessonClick);
			// 
			// cap5part2
			// 
			this.cap5part2.BackColor = System.Drawing.Color.Transparent;
			this.cap5part2.Image = global::SolveRen.Properties.Resources.cap5part2;
			this.cap5part2.Location = new System.Drawing.Point(393, 317);
			this.cap5part2.Name = "cap5part2";
			this.cap5part2.Size = new System.Drawing.Size(78, 57);
			this.cap5part2.TabIndex = 29;
			this.cap5part2.TabStop = false;
			this.cap5part2.Click += new System.EventHandler(this.lessonClick);
			// 
			// cap5part1
			// 
			this.cap5part1.BackColor = System.Drawing.Color.Transparent;
			this.cap5part1.Image = global::SolveRen.Properties.Resources.cap5part1;
			this.cap5part1.Location = new System.Drawing.Point(287, 317);
			this.cap5part1.Name = "cap5part1";
			this.cap5part1.Size = new System.Drawing.Size(78, 57);
			this.cap5part1.TabIndex = 28;
			this.cap5part1.TabStop = false;
			this.cap5part1.Click += new System.EventHandler(this.lessonClick);
			// 
			// cap4part6
			// 
			this.cap4part6.BackColor = System.Drawing.Color.Transparent;
			this.cap4part6.Image = global::SolveRen.Properties.Resources.cap4part6;
			this.cap4part6.Location = new System.Drawing.Point(817, 242);
			this.cap4part6.Name = "cap4part6";
			this.cap4part6.Size = new System.Drawing.Size(78, 57);
			this.cap4part6.TabIndex = 27;
			this.cap4part6.TabStop = false;
			this.cap4part6.Click += new System.EventHandler(this.lessonClick);
			// 
			// cap4part5
			// 
			this.cap4part5.BackColor = System.Drawing.Color.Transparent;
			this.cap4part5.Image = global::SolveRen.Properties.Resources.cap4part5;
			this.cap4part5.Location = new System.Drawing.Point(711, 242);
			this.cap4part5.Name = "cap4part5";
			this.cap4part5.Size = new System.Drawing.Size(78, 57);
			this.cap4part5.TabIndex = 26;
			this.cap4part5.TabStop = false;
			this.cap4part5.Click += new System.EventHandler(this.lessonClick);
			// 
			// cap4part4
			// 
			this.cap4part4.BackColor = System.Drawing.Color.Transparent;
			this.cap4part4.Image = global::SolveRen.Properties.Resources.cap4part4;
			this.cap4part4.Location = new System.Drawing.Point(605, 242);
			this.cap4part4.Name = "cap4part4";
			this.cap4part4.Size = new System.Drawing.Size(78, 57);
			this.cap4part4.TabIndex = 25;
			this.cap4part4.TabStop = false;
			this.cap4part4.Click += new System.EventHandler(this.lessonClick);
			// 
			// cap4part3
			// 
			this.cap4part3.BackColor = System.Drawing.Color.Transparent;
			this.cap4part3.Image = global::SolveRen.Properties.Resources.cap4part3;
			this.cap4part3.Location = new System.Drawing.Point(499, 242);
			this.cap4part3.Name = "cap4part3";
			this.cap4part3.Size = new System.Drawing.Size(78, 57);
			this.cap4part3.TabIndex = 24;
			this.cap4part3.TabStop = false;
			this.cap4part3.Click += new System.EventHandler(this.lessonClick);
			// 
			// cap4part2
			// 
			this.cap4part2.BackColor = System.Drawing.Color.Transparent;
			this.cap4part2.Image = global::SolveRen.Properties.Resources.cap4part2;
			this.cap4part2.Location = new System.Drawing.Point(393, 242);
			this.cap4part2.Name = "cap4part2";
			this.cap4part2.Size = new System.Drawing.Size(78, 57);
			this.cap4part2.TabIndex = 23;
			this.cap4part2.TabStop = false;
			this.cap4part2.Click += new System.EventHandler(this.lessonClick);
			// 
			// cap4part1
			// 
			this.cap4part1.BackColor = System.Drawing.Color.Transparent;
			this.cap4part1.Image = global::SolveRen.Properties.Resources.cap4part1;
			this.cap4part1.Location = new System.Drawing.Point(287, 242);
			this.cap4part1.Name = "cap4part1";
			this.cap4part1.Size = new System.Drawing.Size(78, 57);
			this.cap4part1.TabIndex = 22;
			this.cap4part1.TabStop = false;
			this.cap4part1.Click += new System.EventHandler(this.lessonClick);
			// 
			// cap3part7
			// 
			this.cap3part7.BackColor = System.Drawing.Color.Transparent;
			this.cap3part7.Image = global::SolveRen.Properties.Resources.cap3part7;
			this.cap3part7.Location = new System.Drawing.Point(817, 167);
			this.cap3part7.Name = "cap3part7";
			this.cap3part7.Size = new System.Drawing.Size(78, 57);
			this.cap3part7.TabIndex = 21;
			this.cap3part7.TabStop = false;
			this.cap3part7.Click += new System.EventHandler(this.lessonClick);
			// 
			// cap3part6
			// 
			this.cap3part6.BackColor = System.Drawing.Color.Transparent;
			this.cap3part6.Image = global::SolveRen.Properties.Resources.cap3part6;
			this.cap3part6.Location = new System.Drawing.Point(727, 167);
			this.cap3part6.Name = "cap3part6";
			this.cap3part6.Size = new System.Drawing.Size(78, 57);
			this.cap3part6.TabIndex = 20;
			this.cap3part6.TabStop = false;
			this.cap3part6.Click += new System.EventHandler(this.lessonClick);
			// 
			// cap3part5
			// 
			this.cap3part5.BackColor = System.Drawing.Color.Transparent;
			this.cap3part5.Image = global::SolveRen.Properties.Resources.cap3part5;
			this.cap3part5.Location = new System.Drawing.Point(639, 167);
			this.cap3part5.Name = "cap3part5";
			this.cap3part5.Size = new System.Drawing.Size(78, 57);
			this.cap3part5.TabIndex = 19;
			this.cap3part5.TabStop = false;
			this.cap3part5.Click += new System.EventHandler(this.lessonClick);
			// 
			// cap3part4
			// 
			this.cap3part4.BackColor = System.Drawing.Color.Transparent;
			this.cap3part4.Image = global::SolveRen.Properties.Resources.cap3part4;
			this.cap3part4.Location = new System.Drawing.Point(551, 167);
			this.cap3part4.Name = "cap3part4";
			this.cap3part4.Size = new System.Drawing.Size(78, 57);
			this.cap3part4.TabIndex = 18;
			this.cap3part4.TabStop = false;
			this.cap3part4.Click += new System.EventHandler(this.lessonClick);
			// 
			// cap3part3
			// 
			this.cap3part3.BackColor = System.Drawing.Color.Transparent;
			this.cap3part3.Image = global::SolveRen.Properties.Resources.cap3part3;
			this.cap3part3.Location = new System.Drawing.Point(463, 167);
			this.cap3part3.Name = "cap3part3";
			this.cap3part3.Size = new System.Drawing.Size(78, 57);
			this.cap3part3.TabIndex = 17;
			this.cap3part3.TabStop = false;
			this.cap3part3.Click += new System.EventHandler(this.lessonClick);
			// 
			// cap3part2
			// 
			this.cap3part2.BackColor = System.Drawing.Color.Transparent;
			this.cap3part2.Image = global::SolveRen.Properties.Resources.cap3part2;
			this.cap3part2.Location = new System.Drawing.Point(375, 167);
			this.cap3part2.Name = "cap3part2";
			this.cap3part2.Size = new System.Drawing.Size(78, 57);
			this.cap3part2.TabIndex = 16;
			this.cap3part2.TabStop = false;
			this.cap3part2.Click += new System.EventHandler(this.lessonClick);
			// 
			// cap3part1
			// 
			this.cap3part1.BackColor = System.Drawing.Color.Transparent;
			this.cap3part1.Image = global::SolveRen.Properties.Resources.cap3part1;
			this.cap3part1.Location = new System.Drawing.Point(287, 167);
			this.cap3part1.Name = "cap3part1";
			this.cap3part1.Size = new System.Drawing.Size(78, 57);
			this.cap3part1.TabIndex = 15;
			this.cap3part1.TabStop = false;
			this.cap3part1.Click += new System.EventHandler(this.lessonClick);
			// 
			// cap2part8
			// 
			this.cap2part8.BackColor = System.Drawing.Color.Transparent;
			this.cap2part8.Image = global::SolveRen.Properties.Resources.cap2part8;
			this.cap2part8.Location = new System.Drawing.Point(817, 88);
			this.cap2part8.Name = "cap2part8";
			this.cap2part8.Size = new System.Drawing.Size(78, 57);
			this.cap2part8.TabIndex = 14;
			this.cap2part8.TabStop = false;
			this.cap2part8.Click += new System.EventHandler(this.lessonClick);
			// 
			// cap2part7
			// 
			this.cap2part7.BackColor = System.Drawing.Color.Transparent;
			this.cap2part7.Image = global::SolveRen.Properties.Resources.cap2part7;
			this.cap2part7.Location = new System.Drawing.Point(726, 88);
			this.cap2part7.Name = "cap2part7";
			this.cap2part7.Size = new System.Drawing.Size(78, 57);
			this.cap2part7.TabIndex = 13;
			this.cap2part7.TabStop = false;
			this.cap2part7.Click += new System.EventHandler(this.lessonClick);
			// 
			// cap2part6
			// 
			this.cap2part6.BackColor = System.Drawing.Color.Transparent;
			this.cap2part6.Image = global::SolveRen.Properties.Resources.cap2part6;
			this.cap2part6.Location = new System.Drawing.Point(641, 88);
			this.cap2part6.Name = "cap2part6";
			this.cap2part6.Size = new System.Drawing.Size(78, 57);
			this.cap2part6.TabIndex = 12;
			this.cap2part6.TabStop = false;
			this.cap2part6.Click += new System.EventHandler(this.lessonClick);
			// 
			// cap2part5
			// 
			this.cap2part5.BackColor = System.Drawing.Color.Transparent;
			this.cap2part5.Image = global::SolveRen.Properties.Resources.cap2part5;
			this.cap2part5.Location = new System.Drawing.Point(556, 88);
			this.cap2part5.Name = "cap2part5";
			this.cap2part5.Size = new System.Drawing.Size(78, 57);
			this.cap2part5.TabIndex = 11;
			this.cap2part5.TabStop = false;
			this.cap2part5.Click += new System.EventHandler(this.lessonClick);
			// 
			// cap2part4
			// 
			this.cap2part4.BackColor = System.Drawing.Color.Transparent;
			this.cap2part4.Image = global::SolveRen.Properties.Resources.cap2part4;
			this.cap2part4.Location = new System.Drawing.Point(471, 88);
			this.cap2part4.Name = "cap2part4";
			this.cap2part4.Size = new System.Drawing.Size(78, 57);
			this.cap2part4.TabIndex = 10;
			this.cap2part4.TabStop = false;
			this.cap2part4.Click += new System.EventHandler(this.lessonClick);
			// 
			// cap2part3
			// 
			this.cap2part3.BackColor = System.Drawing.Color.Transparent;
			this.cap2part3.Image = global::SolveRen.Properties.Resources.cap2part3;
			this.cap2part3.Location = new System.Drawing.Point(386, 88);
			this.cap2part3.Name = "cap2part3";
			this.cap2part3.Size = new System.Drawing.Size(78, 57);
			this.cap2part3.TabIndex = 9;
			this.cap2part3.TabStop = false;
			this.cap2part3.Click += new System.EventHandler(this.lessonClick);
			// 
			// cap2part2
			// 
			this.cap2part2.BackColor = System.Drawing.Color.Transparent;
			this.cap2part2.Image = global::SolveRen.Properties.Resources.cap2part2;
			this.cap2part2.Location = new System.Drawing.Point(301, 88);
			this.cap2part2.Name = "cap2part2";
			this.cap2part2.Size = new System.Drawing.Size(78, 57);
			this.cap2part2.TabIndex = 8;
			this.cap2part2.TabStop = false;
			this.cap2part2.Click += new System.EventHandler(this.lessonClick);
			// 
			// cap2part1
			// 
			this.cap2part1.BackColor = System.Drawing.Color.Transparent;
			this.cap2part1.Image = global::SolveRen.Properties.Resources.cap2part1;
			this.cap2part1.Location = new System.Drawing.Point(216, 88);
			this.cap2part1.Name = "cap2part1";
			this.cap2part1.Size = new System.Drawing.Size(78, 57);
			this.cap2part1.TabIndex = 7;
			this.cap2part1.TabStop = false;
			this.cap2part1.Click += new System.EventHandler(this.lessonClick);
			// 
			// cap1part6
			// 
			this.cap1part6.BackColor = System.Drawing.Color.Transparent;
			this.cap1part6.Image = global::SolveRen.Properties.Resources.cap1part6;
			this.cap1part6.Location = new System.Drawing.Point(817, 12);
			this.cap1part6.Name = "cap1part6";
			this.cap1part6.Size = new System.Drawing.Size(78, 57);
			this.cap1part6.TabIndex = 6;
			this.cap1part6.TabStop = false;
			this.cap1part6.Click += new System.EventHandler(this.lessonClick);
			// 
			// cap1part5
			// 
			this.cap1part5.BackColor = System.Drawing.Color.Transparent;
			this.cap1part5.Image = global::SolveRen.Properties.Resources.cap1part5;
			this.cap1part5.Location = new System.Drawing.Point(711, 12);
			this.cap1part5.Name = "cap1part5";
			this.cap1part5.Size = new System.Drawing.Size(78, 57);
			this.cap1part5.TabIndex = 5;
			this.cap1part5.TabStop = false;
			this.cap1part5.Click += new System.EventHandler(this.lessonClick);
			// 
			// cap1part4
			// 
			this.cap1part4.BackColor = System.Drawing.Color.Transparent;
			this.cap1part4.Image = global::SolveRen.Properties.Resources.cap1part4;
			this.cap1part4.Location = new System.Drawing.Point(605, 12);
			this.cap1part4.Name = "cap1part4";
			this.cap1part4.Size = new System.Drawing.Size(78, 57);
			this.cap1part4.TabIndex = 4;
			this.cap1part4.TabStop = false;
			this.cap1part4.Click += new System.EventHandler(this.lessonClick);
			// 
			// cap1part3
			// 
			this.cap1part3.BackColor = System.Drawing.Color.Transparent;
			this.cap1part3.Image = global::SolveRen.Properties.Resources.cap1part3;
			this.cap1part3.Location = new System.Drawing.Point(499, 12);
			this.cap1part3.Name = "cap1part3";
			this.cap1part3.Size = new System.Drawing.Size(78, 57);
			this.cap1part3.TabIndex = 3;
			this.cap1part3.TabStop = false;
			this.cap1part3.Click += new System.EventHandler(this.lessonClick);
			// 
			// cap1part2
			// 
			this.cap1part2.BackColor = System.Drawing.Color.Transparent;
			this.cap1part2.Image = global::SolveRen.Properties.Resources.cap1part2;
			this.cap1part2.Location = new System.Drawing.Point(393, 12);
			this.cap1part2.Name = "cap1part2";
			this.cap1part2.Size = new System.Drawing.Size(78, 57);
			this.cap1part2.TabIndex = 2;
			this.cap1part2.TabStop = false;
			this.cap1part2.Click += new System.EventHandler(this.lessonClick);
			// 
			// cap1part1
			// 
			this.cap1part1.BackColor = System.Drawing.Color.Transparent;
			this.cap1part1.Image = global::SolveRen.Properties.Resources.cap1part1;
			this.cap1part1.Location = new System.Drawing.Point(287, 12);
			this.cap1part1.Name = "cap1part1";
			this.cap1part1.Size = new System.Drawing.Size(78, 57);
			this.cap1part1.TabIndex = 1;
			this.cap1part1.TabStop = false;
			this.cap1part1.Click += new System.EventHandler(this.lessonClick);
			// 
			// helpBtn
			// 
			this.helpBtn.BackColor = System.Drawing.Color.Transparent;
			this.helpBtn.Image = global::SolveRen.Properties.Resources.help;
			this.helpBtn.Location = new System.Drawing.Point(310, 480);
			this.helpBtn.Name = "helpBtn";
			this.helpBtn.Size = new System.Drawing.Size(319, 32);
			this.helpBtn.TabIndex = 40;
			this.helpBtn.TabStop = false;
			this.helpBtn.Click += new System.EventHandler(this.helpBtn_Click);
			// 
			// DiagForm
			// 
			this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
			this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
			this.ClientSize = new System.Drawing.Size(909, 511);
			this.Controls.Add(this.helpBtn);
			this.Controls.Add(this.bg);
			this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.Fixed3D;
			this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
			this.MaximizeBox = false;
			this.Name = "DiagForm";
			this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
			this.Text = "Horik si antrenorii de viteza - VARIANTA LIMITATA";
			this.Load += new System.EventHandler(this.Form1_Load);
			((System.ComponentModel.ISupportInitialize)(this.bg)).EndInit();
			this.bg.ResumeLayout(false);
			((System.ComponentModel.ISupportInitialize)(this.cap6part6)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.cap6part5)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.cap6part4)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.cap6part3)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.cap6part2)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.cap6part1)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.cap5part6)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.cap5part5)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.cap5part4)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.cap5part3)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.cap5part2)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.cap5part1)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.cap4part6)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.cap4part5)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.cap4part4)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.cap4part3)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.cap4part2)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.cap4part1)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.cap3part7)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.cap3part6)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.cap3part5)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.cap3part4)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.cap3part3)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.cap3part2)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.cap3part1)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.cap2part8)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.cap2part7)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.cap2part6)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.cap2part5)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.cap2part4)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.cap2part3)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.cap2part2)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.cap2part1)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.cap1part6)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.cap1part5)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.cap1part4)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.cap1part3)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.cap1part2)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.cap1part1)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.helpBtn)).EndInit();
			this.ResumeLayout(false);

        }
        #endregion
    }
}
