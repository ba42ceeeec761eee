namespace Lab04_1
{
    partial class Form1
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
            this.menuStrip1 = new System.Windows.Forms.MenuStrip();
            this.ImageMenu = new System.Windows.Forms.ToolStripMenuItem();
            this.LoadFile = new System.Windows.Forms.ToolStripMenuItem();
            this.OutputImage = new System.Windows.Forms.ToolStripMenuItem();
            this.IOoriginal = new System.Windows.Forms.ToolStripMenuItem();
            this.IOred = new System.Windows.Forms.ToolStripMenuItem();
            this.IOgreen = new System.Windows.Forms.ToolStripMenuItem();
            this.IOblue = new System.Windows.Forms.ToolStripMenuItem();
            this.IOblack = new System.Windows.Forms.ToolStripMenuItem();
            this.HistMenu = new System.Windows.Forms.ToolStripMenuItem();
            this.HistRed = new System.Windows.Forms.ToolStripMenuItem();
            this.HistGreen = new System.Windows.Forms.ToolStripMenuItem();
            this.HistBlue = new System.Windows.Forms.ToolStripMenuItem();
            this.HistAll = new System.Windows.Forms.ToolStripMenuItem();
            this.фильтрToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.цветToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.градацииСерогоToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.PictureWindow = new System.Windows.Forms.PictureBox();
            this.HistWindow = new System.Windows.Forms.PictureBox();
            this.label1 = new System.Windows.Forms.Label();
            this.label2 = new System.Windows.Forms.Label();
            this.label3 = new System.Windows.Forms.Label();
            this.ColorIndicator = new System.Windows.Forms.Label();
            this.menuStrip1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.PictureWindow)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.HistWindow)).BeginInit();
            this.SuspendLayout();
            // 
            // menuStrip1
            // 
            this.menuStrip1.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.ImageMenu,
            this.HistMenu,
            this.фильтрToolStripMenuItem});
            this.menuStrip1.Location = new System.Drawing.Point(0, 0);
            this.menuStrip1.Name = "menuStrip1";
            this.menuStrip1.Size = new System.Drawing.Size(972, 24);
            this.menuStrip1.TabIndex = 0;
            this.menuStrip1.Text = "menuStrip1";
            // 
            // ImageMenu
            // 
            this.ImageMenu.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.LoadFile,
            this.OutputImage});
            this.ImageMenu.Name = "ImageMenu";
            this.ImageMenu.Size = new System.Drawing.Size(95, 20);
            this.ImageMenu.Text = "Изображение";
            this.ImageMenu.Click += new System.EventHandler(this.ImageMenu_Click);
            // 
            // LoadFile
            // 
            this.LoadFile.Name = "LoadFile";
            this.LoadFile.Size = new System.Drawing.Size(205, 22);
            this.LoadFile.Text = "Загрузить изображение";
            this.LoadFile.Click += new System.EventHandler(this.LoadFile_Click);
            // 
            // OutputImage
            // 
            this.OutputImage.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.IOoriginal,
            this.IOred,
            this.IOgreen,
            this.IOblue,
            this.IOblack});
            this.OutputImage.Name = "OutputImage";
            this.OutputImage.Size = new System.Drawing.Size(205, 22);
            this.OutputImage.Text = "Вывод на экран";
            // 
            // IOoriginal
            // 
            this.IOoriginal.Name = "IOoriginal";
            this.IOoriginal.Size = new System.Drawing.Size(180, 22);
            this.IOoriginal.Text = "Оригинальное";
            this.IOoriginal.Click += new System.EventHandler(this.IOoriginal_Click);
            // 
            // IOred
            // 
            this.IOred.Name = "IOred";
            this.IOred.Size = new System.Drawing.Size(180, 22);
            this.IOred.Text = "Градации красного";
            this.IOred.Click += new System.EventHandler(this.IOred_Click);
            // 
            // IOgreen
            // 
            this.IOgreen.Name = "IOgreen";
            this.IOgreen.Size = new System.Drawing.Size(180, 22);
            this.IOgreen.Text = "Градации зелёного";
            this.IOgreen.Click += new System.EventHandler(this.IOgreen_Click);
            // 
            // IOblue
            // 
            this.IOblue.Name = "IOblue";
            this.IOblue.Size = new System.Drawing.Size(180, 22);
            this.IOblue.Text = "Градации синего";
            this.IOblue.Click += new System.EventHandler(this.IOblue_Click);
            // 
            // IOblack
            // 
            this.IOblack.Name = "IOblack";
            this.IOblack.Size = new System.Drawing.Size(180, 22);
            this.IOblack.Text = "Градации яркости";
            this.IOblack.Click += new System.EventHandler(this.IOblack_Click);
            // 
            // HistMenu
            // 
            this.HistMenu.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.HistRed,
            this.HistGreen,
            this.HistBlue,
            this.HistAll});
            this.HistMenu.Name = "HistMenu";
            this.HistMenu.Size = new System.Drawing.Size(95, 20);
            this.HistMenu.Text = "Гистограммы";
            // 
            // HistRed
            // 
            this.HistRed.Name = "HistRed";
            this.HistRed.Size = new System.Drawing.Size(152, 22);
            this.HistRed.Text = "Красная";
            this.HistRed.Click += new System.EventHandler(this.HistRed_Click);
            // 
            // HistGreen
            // 
            this.HistGreen.Name = "HistGreen";
            this.HistGreen.Size = new System.Drawing.Size(152, 22);
            this.HistGreen.Text = "Зелёная";
            this.HistGreen.Click += new System.EventHandler(this.HistGreen_Click);
            // 
            // HistBlue
            // 
            this.HistBlue.Name = "HistBlue";
            this.HistBlue.Size = new System.Drawing.Size(152, 22);
            this.HistBlue.Text = "Синяя";
            this.HistBlue.Click += new System.EventHandler(this.HistBlue_Click);
            // 
            // HistAll
            // 
            this.HistAll.Name = "HistAll";
            this.HistAll.Size = new System.Drawing.Size(152, 22);
            this.HistAll.Text = "Общая";
            this.HistAll.Click += new System.EventHandler(this.HistAll_Click);
            // 
            // фильтрToolStripMenuItem
            // 
            this.фильтрToolStripMenuItem.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.цветToolStripMenuItem,
            this.градацииСерогоToolStripMenuItem});
            this.фильтрToolStripMenuItem.Name = "фильтрToolStripMenuItem";
            this.фильтрToolStripMenuItem.Size = new System.Drawing.Size(60, 20);
            this.фильтрToolStripMenuItem.Text = "Фильтр";
            // 
            // цветToolStripMenuItem
            // 
            this.цветToolStripMenuItem.Name = "цветToolStripMenuItem";
            this.цветToolStripMenuItem.Size = new System.Drawing.Size(183, 22);
            this.цветToolStripMenuItem.Text = "RGB-составляющая";
            this.цветToolStripMenuItem.Click += new System.EventHandler(this.цветToolStripMenuItem_Click);
            // 
            // градацииСерогоToolStripMenuItem
            // 
            this.градацииСерогоToolStripMenuItem.Name = "градацииСерогоToolStripMenuItem";
            this.градацииСерогоToolStripMenuItem.Size = new System.Drawing.Size(183, 22);
            this.градацииСерогоToolStripMenuItem.Text = "Градации серого";
            this.градацииСерогоToolStripMenuItem.Click += new System.EventHandler(this.градацииСерогоToolStripMenuItem_Click);
            // 
            // PictureWindow
            // 
            this.PictureWindow.BackColor = System.Drawing.SystemColors.ButtonHighlight;
            this.PictureWindow.Location = new System.Drawing.Point(60, 98);
            this.PictureWindow.Name = "PictureWindow";
            this.PictureWindow.Size = new System.Drawing.Size(512, 440);
            this.PictureWindow.TabIndex = 1;
            this.PictureWindow.TabStop = false;
            // 
            // HistWindow
            // 
            this.HistWindow.BackColor = System.Drawing.SystemColors.ButtonHighlight;
            this.HistWindow.Location = new System.Drawing.Point(648, 98);
            this.HistWindow.Name = "HistWindow";
            this.HistWindow.Size = new System.Drawing.Size(255, 440);
            this.HistWindow.TabIndex = 2;
            this.HistWindow.TabStop = false;
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.Font = new System.Drawing.Font("Microsoft Sans Serif", 20F);
            this.label1.Location = new System.Drawing.Point(221, 49);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(187, 31);
            this.label1.TabIndex = 3;
            this.label1.Text = "Изображение";
            this.label1.Click += new System.EventHandler(this.label1_Click);
            // 
            // label2
            // 
            this.label2.AutoSize = true;
            this.label2.Font = new System.Drawing.Font("Microsoft Sans Serif", 20F);
            this.label2.Location = new System.Drawing.Point(689, 49);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(178, 31);
            this.label2.TabIndex = 4;
            this.label2.Text = "Гистограмма";
            this.label2.Click += new System.EventHandler(this.label2_Click);
            // 
            // label3
            // 
            this.label3.AutoSize = true;
            this.label3.Font = new System.Drawing.Font("Microsoft Sans Serif", 14F);
            this.label3.Location = new System.Drawing.Point(644, 541);
            this.label3.Name = "label3";
            this.label3.Size = new System.Drawing.Size(20, 24);
            this.label3.TabIndex = 5;
            this.label3.Text = "0";
            this.label3.Click += new System.EventHandler(this.label3_Click);
            // 
            // ColorIndicator
            // 
            this.ColorIndicator.AutoSize = true;
            this.ColorIndicator.Font = new System.Drawing.Font("Microsoft Sans Serif", 14F);
            this.ColorIndicator.Location = new System.Drawing.Point(884, 541);
            this.ColorIndicator.Name = "ColorIndicator";
            this.ColorIndicator.Size = new System.Drawing.Size(40, 24);
            this.ColorIndicator.TabIndex = 6;
            this.ColorIndicator.Text = "255";
            this.ColorIndicator.Click += new System.EventHandler(this.ColorIndicator_Click);
            // 
            // Form1
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(972, 590);
            this.Controls.Add(this.ColorIndicator);
            this.Controls.Add(this.label3);
            this.Controls.Add(this.label2);
            this.Controls.Add(this.label1);
            this.Controls.Add(this.HistWindow);
            this.Controls.Add(this.PictureWindow);
            this.Controls.Add(this.menuStrip1);
            this.MainMenuStrip = this.menuStrip1;
            this.Name = "Form1";
            this.Text = "Image RGB Filters";
            this.Load += new System.EventHandler(this.Form1_Load);
            this.menuStrip1.ResumeLayout(false);
            this.menuStrip1.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.PictureWindow)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.HistWindow)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion

        private System.Windows.Forms.ToolStripMenuItem HistAll;
        private System.Windows.Forms.Label label3;
        private System.Windows.Forms.Label ColorIndicator;
        private System.Windows.Forms.ToolStripMenuItem фильтрToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem цветToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem градацииСерогоToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem IOblack;
        private System.Windows.Forms.MenuStrip menuStrip1;
        private System.Windows.Forms.ToolStripMenuItem ImageMenu;
        private System.Windows.Forms.ToolStripMenuItem LoadFile;
        private System.Windows.Forms.ToolStripMenuItem OutputImage;
        private System.Windows.Forms.ToolStripMenuItem IOoriginal;
        private System.Windows.Forms.ToolStripMenuItem IOred;
        private System.Windows.Forms.ToolStripMenuItem IOgreen;
        private System.Windows.Forms.ToolStripMenuItem IOblue;
        private System.Windows.Forms.ToolStripMenuItem HistMenu;
        private System.Windows.Forms.ToolStripMenuItem HistRed;
        private System.Windows.Forms.ToolStripMenuItem HistGreen;
        private System.Windows.Forms.ToolStripMenuItem HistBlue;
        private System.Windows.Forms.PictureBox PictureWindow;
        private System.Windows.Forms.PictureBox HistWindow;
        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.Label label2;
    }
}
