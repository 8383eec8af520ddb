namespace telreTix
{
    using System;
    using System.Windows.Forms;

    public partial class Form1 : System.Windows.Forms.Form
    {
        /// <summary>
        ///  Required designer variable.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        /// <summary>
        /// 사용 중인 모든 리소스를 정리합니다.
        /// </summary>
        /// <param name="disposing">관리되는 리소스를 삭제해야 하면 true이고, 그렇지 않으면 false입니다.</param>
        protected override void Dispose(bool disposing)
        {
            if (disposing && this.components != null)
            {
                this.components.Dispose();
            }

            base.Dispose(disposing);
        }

        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            this.btn_commit = new System.Windows.Forms.Button();
            this.panel1 = new System.Windows.Forms.Panel();
            this.lbl_fullscreen_info = new System.Windows.Forms.Label();
            this.lbl_height_info = new System.Windows.Forms.Label();
            this.lbl_width_info = new System.Windows.Forms.Label();
            this.lbl_fullscreen = new System.Windows.Forms.Label();
            this.lbl_height = new System.Windows.Forms.Label();
            this.lbl_width = new System.Windows.Forms.Label();
            this.lbl_state = new System.Windows.Forms.Label();
            this.lbl_control = new System.Windows.Forms.Label();
            this.panel2 = new System.Windows.Forms.Panel();
            this.rb_NO = new System.Windows.Forms.RadioButton();
            this.rb_YES = new System.Windows.Forms.RadioButton();
            this.cb_fullsize = new System.Windows.Forms.CheckBox();
            this.cb_size = new System.Windows.Forms.CheckBox();
            this.tb_height = new System.Windows.Forms.TextBox();
            this.tb_width = new System.Windows.Forms.TextBox();
            this.lbl_fullscreen_control = new System.Windows.Forms.Label();
            this.lbl_width_control = new System.Windows.Forms.Label();
            this.lbl_height_control = new System.Windows.Forms.Label();
            this.lbl_info = new System.Windows.Forms.Label();
            this.btn_reset = new System.Windows.Forms.Button();
            this.toolTip = new System.Windows.Forms.ToolTip(this.components);
            this.lbl_maker = new System.Windows.Forms.Label();
            this.lbl_version = new System.Windows.Forms.Label();
            this.panel1.SuspendLayout();
            this.panel2.SuspendLayout();
            this.SuspendLayout();
            // 
            // btn_commit
            // 
            this.btn_commit.Location = new System.Drawing.Point(246, 239);
            this.btn_commit.Name = "btn_commit";
            this.btn_commit.Size = new System.Drawing.Size(87, 33);
            this.btn_commit.TabIndex = 0;
            this.btn_commit.TabStop = false;
            this.btn_commit.Text = "적용";
            this.btn_commit.UseVisualStyleBackColor = true;
            this.btn_commit.Click += new System.EventHandler(this.btn_commit_Click);
            // 
            // panel1
            // 
            this.panel1.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.panel1.Controls.Add(this.lbl_fullscreen_info);
            this.panel1.Controls.Add(this.lbl_height_info);
            this.panel1.Controls.Add(this.lbl_width_info);
            this.panel1.Controls.Add(this.lbl_fullscreen);
            this.panel1.Controls.Add(this.lbl_height);
            this.panel1.Controls.Add(this.lbl_width);
            this.panel1.Location = new System.Drawing.Point(12, 30);
            this.panel1.Name = "panel1";
            this.panel1.Size = new System.Drawing.Size(324, 79);
            this.panel1.TabIndex = 1;
            // 
            // lbl_fullscreen_info
            // 
            this.lbl_fullscreen_info.Font = new System.Drawing.Font("굴림", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(129)));
            this.lbl_fullscreen_info.Location = new System.Drawing.Point(91, 59);
            this.lbl_fullscreen_info.Name = "lbl_fullscreen_info";
            this.lbl_fullscreen_info.Size = new System.Drawing.Size(117, 13);
            this.lbl_fullscreen_info.TabIndex = 4;
            this.lbl_fullscreen_info.Text = "   ";
            // 
            // lbl_height_info
            // 
            this.lbl_height_info.Font = new System.Drawing.Font("굴림", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(129)));
            this.lbl_height_info.Location = new System.Drawing.Point(63, 32);
            this.lbl_height_info.Name = "lbl_height_info";
            this.lbl_height_info.Size = new System.Drawing.Size(145, 14);
            this.lbl_height_info.TabIndex = 4;
            this.lbl_height_info.Text = "   ";
            // 
            // lbl_width_info
            // 
            this.lbl_width_info.Font = new System.Drawing.Font("굴림", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(129)));
            this.lbl_width_info.Location = new System.Drawing.Point(63, 10);
            this.lbl_width_info.Name = "lbl_width_info";
            this.lbl_width_info.Size = new System.Drawing.Size(146, 13);
            this.lbl_width_info.TabIndex = 4;
            this.lbl_width_info.Text = "   ";
            // 
            // lbl_fullscreen
            // 
            this.lbl_fullscreen.AutoSize = true;
            this.lbl_fullscreen.Font = new System.Drawing.Font("굴림", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(129)));
            this.lbl_fullscreen.Location = new System.Drawing.Point(12, 59);
            this.lbl_fullscreen.Name = "lbl_fullscreen";
            this.lbl_fullscreen.Size = new System.Drawing.Size(73, 13);
            this.lbl_fullscreen.TabIndex = 3;
            this.lbl_fullscreen.Text = "풀스크린 :";
            // 
            // lbl_height
            // 
            this.lbl_height.AutoSize = true;
            this.lbl_height.Font = new System.Drawing.Font("굴림", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(129)));
            this.lbl_height.Location = new System.Drawing.Point(13, 33);
            this.lbl_height.Name = "lbl_height";
            this.lbl_height.Size = new System.Drawing.Size(45, 13);
            this.lbl_height.TabIndex = 2;
            this.lbl_height.Text = "세로 :";
            // 
            // lbl_width
            // 
            this.lbl_width.AutoSize = true;
            this.lbl_width.Font = new System.Drawing.Font("굴림", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(129)));
            this.lbl_width.Location = new System.Drawing.Point(12, 10);
            this.lbl_width.Name = "lbl_width";
            this.lbl_width.Size = new System.Drawing.Size(45, 13);
            this.lbl_width.TabIndex = 1;
            this.lbl_width.Text = "가로 :";
            // 
            // lbl_state
            // 
            this.lbl_state.AutoSize = true;
            this.lbl_state.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.lbl_state.Font = new System.Drawing.Font("굴림", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(129)));
            this.lbl_state.Location = new System.Drawing.Point(12, 12);
            this.lbl_state.Name = "lbl_state";
            this.lbl_state.Size = new System.Drawing.Size(78, 18);
            this.lbl_state.TabIndex = 0;
            this.lbl_state.Text = "현재상태";
            // 
            // lbl_control
            // 
            this.lbl_control.AutoSize = true;
            this.lbl_control.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.lbl_control.Font = new System.Drawing.Font("굴림", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(129)));
            this.lbl_control.Location = new System.Drawing.Point(12, 129);
            this.lbl_control.Name = "lbl_control";
            this.lbl_control.Size = new System.Drawing.Size(44, 18);
            this.lbl_control.TabIndex = 2;
            this.lbl_control.Text = "설정";
            // 
            // panel2
            // 
            this.panel2.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.panel2.Controls.Add(this.rb_NO);
            this.panel2.Controls.Add(this.rb_YES);
            this.panel2.Controls.Add(this.cb_fullsize);
            this.panel2.Controls.Add(this.cb_size);
            this.panel2.Controls.Add(this.tb_height);
            this.panel2.Controls.Add(this.tb_width);
            this.panel2.Controls.Add(this.lbl_fullscreen_control);
            this.panel2.Controls.Add(this.lbl_width_control);
            this.panel2.Controls.Add(this.lbl_height_control);
            this.panel2.Location = new System.Drawing.Point(12, 147);
            this.panel2.Name = "panel2";
            this.panel2.Size = new System.Drawing.Size(323, 86);
            this.panel2.TabIndex = 3;
            // 
            // rb_NO
            // 
            this.rb_NO.AutoSize = true;
            this.rb_NO.Location = new System.Drawing.Point(168, 58);
            this.rb_NO.Name = "rb_NO";
            this.rb_NO.Size = new System.Drawing.Size(41, 16);
            this.rb_NO.TabIndex = 5;
            this.rb_NO.Text = "NO";
            this.rb_NO.UseVisualStyleBackColor = true;
            // 
            // rb_YES
            // 
            this.rb_YES.AutoSize = true;
            this.rb_YES.Location = new System.Drawing.Point(115, 57);
            this.rb_YES.Name = "rb_YES";
            this.rb_YES.Size = new System.Drawing.Size(47, 16);
            this.rb_YES.TabIndex = 5;
            this.rb_YES.Text = "YES";
            this.rb_YES.UseVisualStyleBackColor = true;
            // 
            // cb_fullsize
            // 
            this.cb_fullsize.AutoSize = true;
            this.cb_fullsize.Location = new System.Drawing.Point(15, 57);
            this.cb_fullsize.Name = "cb_fullsize";
            this.cb_fullsize.Size = new System.Drawing.Size(15, 14);
            this.cb_fullsize.TabIndex = 4;
            this.cb_fullsize.TabStop = false;
            this.cb_fullsize.UseVisualStyleBackColor = true;
            this.cb_fullsize.CheckedChanged += new System.EventHandler(this.cb_fullsize_CheckedChanged);
            this.cb_fullsize.MouseClick += new System.Windows.Forms.MouseEventHandler(this.cb_fullsize_MouseClick);
            // 
            // cb_size
            // 
            this.cb_size.AutoSize = true;
            this.cb_size.FlatAppearance.BorderColor = System.Drawing.Color.White;
            this.cb_size.FlatAppearance.MouseDownBackColor = System.Drawing.Color.White;
            this.cb_size.Font = new System.Drawing.Font("굴림", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(129)));
            this.cb_size.Location = new System.Drawing.Point(15, 19);
            this.cb_size.Name = "cb_size";
            this.cb_size.Size = new System.Drawing.Size(15, 14);
            this.cb_size.TabIndex = 4;
            this.cb_size.TabStop = false;
            this.cb_size.UseVisualStyleBackColor = true;
            this.cb_size.CheckedChanged += new System.EventHandler(this.cb_size_CheckedChanged);
            this.cb_size.MouseClick += new System.Windows.Forms.MouseEventHandler(this.cb_size_MouseClick);
            // 
            // tb_height
            // 
            this.tb_height.Location = new System.Drawing.Point(87, 30);
            this.tb_height.MaxLength = 5;
            this.tb_height.Name = "tb_height";
            this.tb_height.Size = new System.Drawing.Size(121, 21);
            this.tb_height.TabIndex = 0;
            this.tb_height.TabStop = false;
            this.tb_height.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.tb_height_KeyPress);
            // 
            // tb_width
            // 
            this.tb_width.Location = new System.Drawing.Point(87, 3);
            this.tb_width.MaxLength = 5;
            this.tb_width.Name = "tb_width";
            this.tb_width.Size = new System.Drawing.Size(121, 21);
            this.tb_width.TabIndex = 0;
            this.tb_width.TabStop = false;
            this.tb_width.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.tb_width_KeyPress);
            // 
            // lbl_fullscreen_control
            // 
            this.lbl_fullscreen_control.AutoSize = true;
            this.lbl_fullscreen_control.Font = new System.Drawing.Font("굴림", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(129)));
            this.lbl_fullscreen_control.Location = new System.Drawing.Point(36, 58);
            this.lbl_fullscreen_control.Name = "lbl_fullscreen_control";
            this.lbl_fullscreen_control.Size = new System.Drawing.Size(73, 13);
            this.lbl_fullscreen_control.TabIndex = 3;
            this.lbl_fullscreen_control.Text = "풀스크린 :";
            // 
            // lbl_width_control
            // 
            this.lbl_width_control.AutoSize = true;
            this.lbl_width_control.Font = new System.Drawing.Font("굴림", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(129)));
            this.lbl_width_control.Location = new System.Drawing.Point(36, 5);
            this.lbl_width_control.Name = "lbl_width_control";
            this.lbl_width_control.Size = new System.Drawing.Size(45, 13);
            this.lbl_width_control.TabIndex = 1;
            this.lbl_width_control.Text = "가로 :";
            // 
            // lbl_height_control
            // 
            this.lbl_height_control.AutoSize = true;
            this.lbl_height_control.Font = new System.Drawing.Font("굴림", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(129)));
            this.lbl_height_control.Location = new System.Drawing.Point(38, 32);
            this.lbl_height_control.Name = "lbl_height_control";
            this.lbl_height_control.Size = new System.Drawing.Size(45, 13);
            this.lbl_height_control.TabIndex = 2;
            this.lbl_height_control.Text = "세로 :";
            // 
            // lbl_info
            // 
            this.lbl_info.Font = new System.Drawing.Font("굴림", 11.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(129)));
            this.lbl_info.Location = new System.Drawing.Point(62, 112);
            this.lbl_info.Name = "lbl_info";
            this.lbl_info.Size = new System.Drawing.Size(271, 32);
            this.lbl_info.TabIndex = 4;
            this.lbl_info.Text = "     ";
            // 
            // btn_reset
            // 
            this.btn_reset.Location = new System.Drawing.Point(12, 239);
            this.btn_reset.Name = "btn_reset";
            this.btn_reset.Size = new System.Drawing.Size(87, 33);
            this.btn_reset.TabIndex = 5;
            this.btn_reset.TabStop = false;
            this.btn_reset.Text = "복구";
            this.btn_reset.UseVisualStyleBackColor = true;
            this.btn_reset.Click += new System.EventHandler(this.btn_reset_Click);
            // 
            // toolTip
            // 
            this.toolTip.AutomaticDelay = 50;
            this.toolTip.AutoPopDelay = 5000;
            this.toolTip.InitialDelay = 50;
            this.toolTip.ReshowDelay = 10;
            // 
            // lbl_maker
            // 
            this.lbl_maker.AutoSize = true;
            this.lbl_maker.Location = new System.Drawing.Point(121, 260);
            this.lbl_maker.Name = "lbl_maker";
            this.lbl_maker.Size = new System.Drawing.Size(101, 12);
            this.lbl_maker.TabIndex = 6;
            this.lbl_maker.Text = "Made by galsatro";
            this.lbl_maker.MouseClick += new System.Windows.Forms.MouseEventHandler(this.lbl_maker_MouseClick);
            // 
            // lbl_version
            // 
            this.lbl_version.AutoSize = true;
            this.lbl_version.Location = new System.Drawing.Point(279, 275);
            this.lbl_version.Name = "lbl_version";
            this.lbl_version.Size = new System.Drawing.Size(54, 12);
            this.lbl_version.TabIndex = 7;
            this.lbl_version.Text = "Ver 0.1.0";
            // 
            // Form1
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(7F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
            this.ClientSize = new System.Drawing.Size(348, 288);
            this.Controls.Add(this.lbl_version);
            this.Controls.Add(this.lbl_maker);
            this.Controls.Add(this.btn_reset);
            this.Controls.Add(this.lbl_info);
            this.Controls.Add(this.panel2);
            this.Controls.Add(this.lbl_control);
            this.Controls.Add(this.panel1);
            this.Controls.Add(this.btn_commit);
            this.Controls.Add(this.lbl_state);
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "Form1";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "BlueStack Size Controller";
            this.Load += new System.EventHandler(this.Form1_Load);
            this.panel1.ResumeLayout(false);
            this.panel1.PerformLayout();
            this.panel2.ResumeLayout(false);
            this.panel2.PerformLayout();
            this.ResumeLayout(false);
            this.PerformLayout();

        }
    }
}
