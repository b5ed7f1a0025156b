namespace FineMarker
{
    partial class MainForm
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

        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            this.btnExam1 = new System.Windows.Forms.Button();
            this.btnExam2 = new System.Windows.Forms.Button();
            this.btnExam3 = new System.Windows.Forms.Button();
            this.btnSubmit1 = new System.Windows.Forms.Button();
            this.btnSubmit2 = new System.Windows.Forms.Button();
            this.btnSubmit3 = new System.Windows.Forms.Button();
            this.label1 = new System.Windows.Forms.Label();
            this.label2 = new System.Windows.Forms.Label();
            this.label3 = new System.Windows.Forms.Label();
            this.logArea = new System.Windows.Forms.TextBox();
            this.dialogSubmit = new System.Windows.Forms.OpenFileDialog();
            this.backgroundTester = new System.ComponentModel.BackgroundWorker();
            this.btnReview1 = new System.Windows.Forms.Button();
            this.btnReview2 = new System.Windows.Forms.Button();
            this.btnReview3 = new System.Windows.Forms.Button();
            this.btnExam4 = new System.Windows.Forms.Button();
            this.btnSubmit4 = new System.Windows.Forms.Button();
            this.btnReview4 = new System.Windows.Forms.Button();
            this.label4 = new System.Windows.Forms.Label();
            this.textReset = new System.Windows.Forms.TextBox();
            this.btnReset = new System.Windows.Forms.Button();
            this.labelTimer = new System.Windows.Forms.Label();
            this.labelStudent = new System.Windows.Forms.Label();
            this.labelScore = new System.Windows.Forms.Label();
            this.timerCountDown = new System.Windows.Forms.Timer(this.components);
            this.SuspendLayout();
            // 
            // btnExam1
            // 
            this.btnExam1.Location = new System.Drawing.Point(12, 139);
            this.btnExam1.Name = "btnExam1";
            this.btnExam1.Size = new System.Drawing.Size(107, 29);
            this.btnExam1.TabIndex = 5;
            this.btnExam1.Text = "Xem đề bài 1";
            this.btnExam1.UseVisualStyleBackColor = true;
            this.btnExam1.Click += new System.EventHandler(this.BtnExam1_Click);
            // 
            // btnExam2
            // 
            this.btnExam2.Location = new System.Drawing.Point(12, 173);
            this.btnExam2.Name = "btnExam2";
            this.btnExam2.Size = new System.Drawing.Size(107, 29);
            this.btnExam2.TabIndex = 9;
            this.btnExam2.Text = "Xem đề bài 2";
            this.btnExam2.UseVisualStyleBackColor = true;
            this.btnExam2.Click += new System.EventHandler(this.BtnExam2_Click);
            // 
            // btnExam3
            // 
            this.btnExam3.Location = new System.Drawing.Point(12, 207);
            this.btnExam3.Name = "btnExam3";
            this.btnExam3.Size = new System.Drawing.Size(107, 29);
            this.btnExam3.TabIndex = 13;
            this.btnExam3.Text = "Xem đề bài 3";
            this.btnExam3.UseVisualStyleBackColor = true;
            this.btnExam3.Click += new System.EventHandler(this.BtnExam3_Click);
            // 
            // btnSubmit1
            // 
            this.btnSubmit1.Location = new System.Drawing.Point(125, 139);
            this.btnSubmit1.Name = "btnSubmit1";
            this.btnSubmit1.Size = new System.Drawing.Size(107, 29);
            this.btnSubmit1.TabIndex = 6;
            this.btnSubmit1.Text = "Nộp bài 1";
            this.btnSubmit1.UseVisualStyleBackColor = true;
            this.btnSubmit1.Click += new System.EventHandler(this.BtnSubmit1_Click);
            // 
            // btnSubmit2
            // 
            this.btnSubmit2.Location = new System.Drawing.Point(125, 172);
            this.btnSubmit2.Name = "btnSubmit2";
            this.btnSubmit2.Size = new System.Drawing.Size(107, 29);
            this.btnSubmit2.TabIndex = 10;
            this.btnSubmit2.Text = "Nộp bài 2";
            this.btnSubmit2.UseVisualStyleBackColor = true;
            this.btnSubmit2.Click += new System.EventHandler(this.BtnSubmit2_Click);
            // 
            // btnSubmit3
            // 
            this.btnSubmit3.Location = new System.Drawing.Point(125, 207);
            this.btnSubmit3.Name = "btnSubmit3";
            this.btnSubmit3.Size = new System.Drawing.Size(107, 29);
            this.btnSubmit3.TabIndex = 14;
            this.btnSubmit3.Text = "Nộp bài 3";
            this.btnSubmit3.UseVisualStyleBackColor = true;
            this.btnSubmit3.Click += new System.EventHandler(this.BtnSubmit3_Click);
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.Font = new System.Drawing.Font("Microsoft Sans Serif", 10F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label1.Location = new System.Drawing.Point(238, 145);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(163, 17);
            this.label1.TabIndex = 7;
            this.label1.Text = "Trạng thái: chưa nộp bài";
            // 
            // label2
            // 
            this.label2.AutoSize = true;
            this.label2.Font = new System.Drawing.Font("Microsoft Sans Serif", 10F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label2.Location = new System.Drawing.Point(238, 178);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(163, 17);
            this.label2.TabIndex = 11;
            this.label2.Text = "Trạng thái: chưa nộp bài";
            // 
            // label3
            // 
            this.label3.AutoSize = true;
            this.label3.Font = new System.Drawing.Font("Microsoft Sans Serif", 10F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label3.Location = new System.Drawing.Point(238, 213);
            this.label3.Name = "label3";
            this.label3.Size = new System.Drawing.Size(163, 17);
            this.label3.TabIndex = 15;
            this.label3.Text = "Trạng thái: chưa nộp bài";
            // 
            // logArea
            // 
            this.logArea.BackColor = System.Drawing.SystemColors.HighlightText;
            this.logArea.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.logArea.Location = new System.Drawing.Point(0, 281);
            this.logArea.Multiline = true;
            this.logArea.Name = "logArea";
            this.logArea.ReadOnly = true;
            this.logArea.ScrollBars = System.Windows.Forms.ScrollBars.Vertical;
            this.logArea.Size = new System.Drawing.Size(706, 170);
            this.logArea.TabIndex = 21;
            this.logArea.WordWrap = false;
            // 
            // dialogSubmit
            // 
            this.dialogSubmit.FileName = "*.cpp";
            // 
            // backgroundTester
            // 
            this.backgroundTester.WorkerReportsProgress = true;
            this.backgroundTester.DoWork += new System.ComponentModel.DoWorkEventHandler(this.BackgroundTester_DoWork);
            this.backgroundTester.ProgressChanged += new System.ComponentModel.ProgressChangedEventHandler(this.BackgroundTester_ProgressChanged);
            this.backgroundTester.RunWorkerCompleted += new System.ComponentModel.RunWorkerCompletedEventHandler(this.BackgroundTester_RunWorkerCompleted);
            // 
            // btnReview1
            // 
            this.btnReview1.Location = new System.Drawing.Point(588, 139);
            this.btnReview1.Name = "btnReview1";
            this.btnReview1.Size = new System.Drawing.Size(107, 29);
            this.btnReview1.TabIndex = 8;
            this.btnReview1.Text = "Xem lại bài làm 1";
            this.btnReview1.UseVisualStyleBackColor = true;
            this.btnReview1.Click += new System.EventHandler(this.BtnReview1_Click);
            // 
            // btnReview2
            // 
            this.btnReview2.Location = new System.Drawing.Point(588, 172);
            this.btnReview2.Name = "btnReview2";
            this.btnReview2.Size = new System.Drawing.Size(107, 29);
            this.btnReview2.TabIndex = 12;
            this.btnReview2.Text = "Xem lại bài làm 2";
            this.btnReview2.UseVisualStyleBackColor = true;
            this.btnReview2.Click += new System.EventHandler(this.BtnReview2_Click);
            // 
            // btnReview3
            // 
            this.btnReview3.Location = new System.Drawing.Point(588, 207);
            this.btnReview3.Name = "btnReview3";
            this.btnReview3.Size = new System.Drawing.Size(107, 29);
            this.btnReview3.TabIndex = 16;
            this.btnReview3.Text = "Xem lại bài làm 3";
            this.btnReview3.UseVisualStyleBackColor = true;
            this.btnReview3.Click += new System.EventHandler(this.BtnReview3_Click);
            // 
            // btnExam4
            // 
            this.btnExam4.Location = new System.Drawing.Point(12, 242);
            this.btnExam4.Name = "btnExam4";
            this.btnExam4.Size = new System.Drawing.Size(107, 29);
            this.btnExam4.TabIndex = 17;
            this.btnExam4.Text = "Xem đề bài 4";
            this.btnExam4.UseVisualStyleBackColor = true;
            this.btnExam4.Click += new System.EventHandler(this.BtnExam4_Click);
            // 
            // btnSubmit4
            // 
            this.btnSubmit4.Location = new System.Drawing.Point(125, 242);
            this.btnSubmit4.Name = "btnSubmit4";
            this.btnSubmit4.Size = new System.Drawing.Size(107, 29);
            this.btnSubmit4.TabIndex = 18;
            this.btnSubmit4.Text = "Nộp bài 4";
            this.btnSubmit4.UseVisualStyleBackColor = true;
            this.btnSubmit4.Click += new System.EventHandler(this.BtnSubmit4_Click);
            // 
            // btnReview4
            // 
            this.btnReview4.Location = new System.Drawing.Point(588, 242);
            this.btnReview4.Name = "btnReview4";
            this.btnReview4.Size = new System.Drawing.Size(107, 29);
            this.btnReview4.TabIndex = 20;
            this.btnReview4.Text = "Xem lại bài làm 4";
            this.btnReview4.UseVisualStyleBackColor = true;
            this.btnReview4.Click += new System.EventHandler(this.BtnReview4_Click);
            // 
            // label4
            // 
            this.label4.AutoSize = true;
            this.label4.Font = new System.Drawing.Font("Microsoft Sans Serif", 10F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label4.Location = new System.Drawing.Point(238, 248);
            this.label4.Name = "label4";
            this.label4.Size = new System.Drawing.Size(163, 17);
            this.label4.TabIndex = 19;
            this.label4.Text = "Trạng thái: chưa nộp bài";
            // 
            // textReset
            // 
            this.textReset.Location = new System.Drawing.Point(588, 44);
            this.textReset.Name = "textReset";
            this.textReset.PasswordChar = '#';
            this.textReset.Size = new System.Drawing.Size(46, 20);
            this.textReset.TabIndex = 3;
            // 
            // btnReset
            // 
            this.btnReset.Location = new System.Drawing.Point(640, 42);
            this.btnReset.Name = "btnReset";
            this.btnReset.Size = new System.Drawing.Size(55, 23);
            this.btnReset.TabIndex = 4;
            this.btnReset.Text = "RESET";
            this.btnReset.UseVisualStyleBackColor = true;
            this.btnReset.Click += new System.EventHandler(this.BtnReset_Click);
            // 
            // labelTimer
            // 
            this.labelTimer.AutoSize = true;
            this.labelTimer.Dock = System.Windows.Forms.DockStyle.Right;
            this.labelTimer.Font = new System.Drawing.Font("Arial Unicode MS", 21.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.labelTimer.Location = new System.Drawing.Point(577, 0);
            this.labelTimer.Name = "labelTimer";
            this.labelTimer.Size = new System.Drawing.Size(129, 39);
            this.labelTimer.TabIndex = 2;
            this.labelTimer.Text = "00:00:00";
            // 
            // labelStudent
            // 
            this.labelStudent.AutoSize = true;
            this.labelStudent.Font = new System.Drawing.Font("Consolas", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.labelStudent.Location = new System.Drawing.Point(12, 9);
            this.labelStudent.Name = "labelStudent";
            this.labelStudent.Size = new System.Drawing.Size(248, 90);
            this.labelStudent.TabIndex = 0;
            this.labelStudent.Text = "Họ và tên:     {student_name}\r\nMã sinh viên:  {student_id}\r\nLớp:           {student_class}\r\nMã đề thi:     {student_exam}\r\nGiờ bắt đầu:   {beginTime}";
            // 
            // labelScore
            // 
            this.labelScore.AutoSize = true;
            this.labelScore.Font = new System.Drawing.Font("Consolas", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.labelScore.ForeColor = System.Drawing.SystemColors.HotTrack;
            this.labelScore.Location = new System.Drawing.Point(12, 108);
            this.labelScore.Name = "labelScore";
            this.labelScore.Size = new System.Drawing.Size(162, 19);
            this.labelScore.TabIndex = 1;
            this.labelScore.Text = "Điểm tổng: 0 / 10";
            // 
            // timerCountDown
            // 
            this.timerCountDown.Interval = 500;
            this.timerCountDown.Tick += new System.EventHandler(this.TimerCountDown_Tick);
            // 
            // MainForm
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(706, 451);
            this.Controls.Add(this.textReset);
            this.Controls.Add(this.btnReset);
            this.Controls.Add(this.labelTimer);
            this.Controls.Add(this.labelStudent);
            this.Controls.Add(this.labelScore);
            this.Controls.Add(this.btnReview4);
            this.Controls.Add(this.btnReview3);
            this.Controls.Add(this.btnReview2);
            this.Controls.Add(this.btnReview1);
            this.Controls.Add(this.logArea);
            this.Controls.Add(this.label4);
            this.Controls.Add(this.label3);
            this.Controls.Add(this.label2);
            this.Controls.Add(this.label1);
            this.Controls.Add(this.btnSubmit4);
            this.Controls.Add(this.btnSubmit3);
            this.Controls.Add(this.btnSubmit2);
            this.Controls.Add(this.btnSubmit1);
            this.Controls.Add(this.btnExam3);
            this.Controls.Add(this.btnExam4);
            this.Controls.Add(this.btnExam2);
            this.Controls.Add(this.btnExam1);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
            this.MaximizeBox = false;
            this.Name = "MainForm";
            this.Text = "FineMarker: Hệ thống chấm thực hành lập trình";
            this.FormClosing += new System.Windows.Forms.FormClosingEventHandler(this.MainForm_FormClosing);
            this.FormClosed += new System.Windows.Forms.FormClosedEventHandler(this.MainForm_FormClosed);
            this.Load += new System.EventHandler(this.MainForm_Load);
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        private System.Windows.Forms.Button btnExam1;
        private System.Windows.Forms.Button btnExam2;
        private System.Windows.Forms.Button btnExam3;
        private System.Windows.Forms.Button btnSubmit1;
        private System.Windows.Forms.Button btnSubmit2;
        private System.Windows.Forms.Button btnSubmit3;
        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.Label label2;
        private System.Windows.Forms.Label label3;
        private System.Windows.Forms.TextBox logArea;
        private System.Windows.Forms.OpenFileDialog dialogSubmit;
        private System.ComponentModel.BackgroundWorker backgroundTester;
        private System.Windows.Forms.Button btnReview1;
        private System.Windows.Forms.Button btnReview2;
        private System.Windows.Forms.Button btnReview3;
        private System.Windows.Forms.Button btnExam4;
        private System.Windows.Forms.Button btnSubmit4;
        private System.Windows.Forms.Button btnReview4;
        private System.Windows.Forms.Label label4;
        private System.Windows.Forms.TextBox textReset;
        private System.Windows.Forms.Button btnReset;
        private System.Windows.Forms.Label labelTimer;
        private System.Windows.Forms.Label labelStudent;
        private System.Windows.Forms.Label labelScore;
        private System.Windows.Forms.Timer timerCountDown;
    }
}
