using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;

namespace XmlSplitter.GUI
{
    partial class MainForm
    {
        private IContainer components;

        protected override void Dispose(bool disposing)
        {
            if (disposing && components != null)
            {
                components.Dispose();
            }

            base.Dispose(disposing);
        }

        #region Windows Form Designer generated code

        private void InitializeComponent()
        {
            components = new Container();
            var resources = new ComponentResourceManager(typeof(MainForm));
            tbFile = new TextBox();
            labFileTitle = new Label();
            btnBrowse = new Button();
            statusStrip1 = new StatusStrip();
            labStatus = new ToolStripStatusLabel();
            panel1 = new Panel();
            labType = new Label();
            labDragDrop = new Label();
            label1 = new Label();
            panel2 = new Panel();
            btnOk = new Button();
            groupSettings = new GroupBox();
            grid = new DataGridView();
            Upload = new DataGridViewCheckBoxColumn();
            Title = new DataGridViewTextBoxColumn();
            Count = new DataGridViewTextBoxColumn();
            Percentage = new DataGridViewTextBoxColumn();
            Devide = new DataGridViewTextBoxColumn();
            Edit = new DataGridViewButtonColumn();
            bs = new BindingSource(components);
            toolStrip2 = new ToolStrip();
            btnCheckAll = new ToolStripButton();
            btnUncheckAll = new ToolStripButton();
            toolStrip1 = new ToolStrip();
            menuMenu = new ToolStripDropDownButton();
            menuHelp = new ToolStripMenuItem();
            menuAbout = new ToolStripMenuItem();
            menuExit = new ToolStripMenuItem();
            toolStripSeparator1 = new ToolStripSeparator();
            menuContacts = new ToolStripDropDownButton();
            menuWeb = new ToolStripMenuItem();
            menuEmail = new ToolStripMenuItem();
            toolTip1 = new ToolTip(components);
            statusStrip1.SuspendLayout();
            panel1.SuspendLayout();
            panel2.SuspendLayout();
            groupSettings.SuspendLayout();
            ((ISupportInitialize)grid).BeginInit();
            ((ISupportInitialize)bs).BeginInit();
            toolStrip2.SuspendLayout();
            toolStrip1.SuspendLayout();
            SuspendLayout();
            // 
            // tbFile
            // 
            tbFile.Anchor = AnchorStyles.Top | AnchorStyles.Left | AnchorStyles.Right;
            tbFile.BorderStyle = BorderStyle.FixedSingle;
            tbFile.Location = new Point(12, 23);
            tbFile.Name = "tbFile";
            tbFile.ReadOnly = true;
            tbFile.Size = new Size(623, 20);
            tbFile.TabIndex = 1;
            tbFile.TextChanged += tbFile_TextChanged;
            // 
            // labFileTitle
            // 
            labFileTitle.AutoSize = true;
            labFileTitle.Location = new Point(9, 7);
            labFileTitle.Name = "labFileTitle";
            labFileTitle.Size = new Size(71, 13);
            labFileTitle.TabIndex = 2;
            labFileTitle.Text = "Xml-файл (...)";
            // 
            // btnBrowse
            // 
            btnBrowse.Anchor = AnchorStyles.Top | AnchorStyles.Right;
            btnBrowse.Font = new Font("Microsoft Sans Serif", 8.25F, FontStyle.Regular, GraphicsUnit.Point, 204);
            btnBrowse.Location = new Point(641, 22);
            btnBrowse.Name = "btnBrowse";
            btnBrowse.Size = new Size(35, 22);
            btnBrowse.TabIndex = 3;
            btnBrowse.Text = "...";
            toolTip1.SetToolTip(btnBrowse, "Обзор");
            btnBrowse.UseVisualStyleBackColor = true;
            btnBrowse.Click += btnBrowse_Click;
            // 
            // statusStrip1
            // 
            statusStrip1.Items.AddRange(new ToolStripItem[] { labStatus });
            statusStrip1.Location = new Point(0, 340);
            statusStrip1.Name = "statusStrip1";
            statusStrip1.Size = new Size(684, 22);
            statusStrip1.TabIndex = 4;
            statusStrip1.Text = "statusStrip1";
            // 
            // labStatus
            // 
            labStatus.Font = new Font("Tahoma", 8.25F, FontStyle.Bold, GraphicsUnit.Point, 204);
            labStatus.ForeColor = Color.FromArgb(192, 0, 0);
            labStatus.IsLink = true;
            labStatus.LinkBehavior = LinkBehavior.NeverUnderline;
            labStatus.LinkColor = Color.FromArgb(192, 0, 0);
            labStatus.Name = "labStatus";
            labStatus.Size = new Size(16, 17);
            labStatus.Text = "...";
            labStatus.Click += menuWeb_Click;
            // 
            // panel1
            // 
            panel1.BackColor = SystemColors.Control;
            panel1.Controls.Add(labType);
            panel1.Controls.Add(labDragDrop);
            panel1.Controls.Add(label1);
            panel1.Controls.Add(tbFile);
            panel1.Controls.Add(labFileTitle);
            panel1.Controls.Add(btnBrowse);
            panel1.Dock = DockStyle.Top;
            panel1.Location = new Point(0, 25);
            panel1.Name = "panel1";
            panel1.Size = new Size(684, 69);
            panel1.TabIndex = 5;
            // 
            // labType
            // 
            labType.AutoSize = true;
            labType.Font = new Font("Microsoft Sans Serif", 8.25F, FontStyle.Bold, GraphicsUnit.Point, 204);
            labType.ForeColor = Color.Black;
            labType.Location = new Point(39, 50);
            labType.Name = "labType";
            labType.Size = new Size(19, 13);
            labType.TabIndex = 5;
            labType.Text = "...";
            labType.TextChanged += labType_TextChanged;
            // 
            // labDragDrop
            // 
            labDragDrop.Anchor = AnchorStyles.Bottom | AnchorStyles.Right;
            labDragDrop.ForeColor = SystemColors.ControlDarkDark;
            labDragDrop.Location = new Point(171, 47);
            labDragDrop.Name = "labDragDrop";
            labDragDrop.Size = new Size(505, 16);
            labDragDrop.TabIndex = 6;
            labDragDrop.Text = "Перетащите сюда Xml-файл мышью или воспользуйтесб кнопкой \"Обзор\" (...)";
            labDragDrop.TextAlign = ContentAlignment.MiddleRight;
            // 
            // label1
            // 
            label1.AutoSize = true;
            label1.Location = new Point(9, 50);
            label1.Name = "label1";
            label1.Size = new Size(32, 13);
            label1.TabIndex = 4;
            label1.Text = "Тип: ";
            // 
            // panel2
            // 
            panel2.Controls.Add(btnOk);
            panel2.Dock = DockStyle.Bottom;
            panel2.Location = new Point(0, 303);
            panel2.Name = "panel2";
            panel2.Size = new Size(684, 37);
            panel2.TabIndex = 6;
            // 
            // btnOk
            // 
            btnOk.Anchor = AnchorStyles.Bottom | AnchorStyles.Right;
            btnOk.Location = new Point(571, 4);
            btnOk.Name = "btnOk";
            btnOk.Size = new Size(104, 27);
            btnOk.TabIndex = 0;
            btnOk.Text = "Применить";
            btnOk.UseVisualStyleBackColor = true;
            btnOk.Click += btnOk_Click;
            // 
            // groupSettings
            // 
            groupSettings.Controls.Add(grid);
            groupSettings.Controls.Add(toolStrip2);
            groupSettings.Dock = DockStyle.Fill;
            groupSettings.Location = new Point(0, 94);
            groupSettings.Name = "groupSettings";
            groupSettings.Size = new Size(684, 209);
            groupSettings.TabIndex = 7;
            groupSettings.TabStop = false;
            groupSettings.Text = "Настройки";
            // 
            // grid
            // 
            grid.AllowUserToAddRows = false;
            grid.AllowUserToDeleteRows = false;
            grid.AllowUserToResizeRows = false;
            grid.AutoGenerateColumns = false;
            grid.AutoSizeColumnsMode = DataGridViewAutoSizeColumnsMode.Fill;
            grid.BackgroundColor = SystemColors.ControlDark;
            grid.BorderStyle = BorderStyle.None;
            grid.ColumnHeadersHeightSizeMode = DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            grid.Columns.AddRange(new DataGridViewColumn[] { Upload, Title, Count, Percentage, Devide, Edit });
            grid.DataSource = bs;
            grid.Dock = DockStyle.Fill;
            grid.Location = new Point(3, 41);
            grid.Name = "grid";
            grid.ReadOnly = true;
            grid.RowHeadersVisible = false;
            grid.SelectionMode = DataGridViewSelectionMode.FullRowSelect;
            grid.Size = new Size(678, 165);
            grid.TabIndex = 0;
            grid.CellContentClick += grid_CellContentClick;
            // 
            // Upload
            // 
            Upload.AutoSizeMode = DataGridViewAutoSizeColumnMode.None;
            Upload.DataPropertyName = "Upload";
            Upload.FillWeight = 80F;
            Upload.HeaderText = "Выгрузить";
            Upload.Name = "Upload";
            Upload.ReadOnly = true;
            Upload.Resizable = DataGridViewTriState.False;
            Upload.Width = 80;
            // 
            // Title
            // 
            Title.DataPropertyName = "Title";
            Title.HeaderText = "Объекты";
            Title.MinimumWidth = 100;
            Title.Name = "Title";
            Title.ReadOnly = true;
            // 
            // Count
            // 
            Count.AutoSizeMode = DataGridViewAutoSizeColumnMode.None;
            Count.DataPropertyName = "Count";
            Count.FillWeight = 90F;
            Count.HeaderText = "Количество";
            Count.Name = "Count";
            Count.ReadOnly = true;
            Count.Resizable = DataGridViewTriState.False;
            Count.Width = 90;
            // 
            // Percentage
            // 
            Percentage.AutoSizeMode = DataGridViewAutoSizeColumnMode.None;
            Percentage.DataPropertyName = "Percentage";
            Percentage.FillWeight = 110F;
            Percentage.HeaderText = "Место в файле";
            Percentage.Name = "Percentage";
            Percentage.ReadOnly = true;
            Percentage.Resizable = DataGridViewTriState.False;
            Percentage.Width = 110;
            // 
            // Devide
            // 
            Devide.AutoSizeMode = DataGridViewAutoSizeColumnMode.None;
            Devide.DataPropertyName = "Devide";
            Devide.FillWeight = 110F;
            Devide.HeaderText = "Разбить";
            Devide.Name = "Devide";
            Devide.ReadOnly = true;
            Devide.Resizable = DataGridViewTriState.False;
            Devide.Width = 110;
            // 
            // Edit
            // 
            Edit.AutoSizeMode = DataGridViewAutoSizeColumnMode.None;
            Edit.FillWeight = 110F;
            Edit.HeaderText = "";
            Edit.Name = "Edit";
            Edit.ReadOnly = true;
            Edit.Resizable = DataGridViewTriState.False;
            Edit.Text = "Изменить";
            Edit.UseColumnTextForButtonValue = true;
            Edit.Width = 110;
            // 
            // toolStrip2
            // 
            toolStrip2.GripStyle = ToolStripGripStyle.Hidden;
            toolStrip2.Items.AddRange(new ToolStripItem[] { btnCheckAll, btnUncheckAll });
            toolStrip2.Location = new Point(3, 16);
            toolStrip2.Name = "toolStrip2";
            toolStrip2.Size = new Size(678, 25);
            toolStrip2.TabIndex = 20;
            toolStrip2.Text = "toolStrip2";
            // 
            // btnCheckAll
            // 
            btnCheckAll.Image = (Image)resources.GetObject("btnCheckAll.Image");
            btnCheckAll.ImageTransparentColor = Color.Magenta;
            btnCheckAll.Name = "btnCheckAll";
            btnCheckAll.Size = new Size(101, 22);
            btnCheckAll.Text = "Выделить все";
            btnCheckAll.Click += CheckUncheckAll_Click;
            // 
            // btnUncheckAll
            // 
            btnUncheckAll.Image = (Image)resources.GetObject("btnUncheckAll.Image");
            btnUncheckAll.ImageTransparentColor = Color.Magenta;
            btnUncheckAll.Name = "btnUncheckAll";
            btnUncheckAll.Size = new Size(122, 22);
            btnUncheckAll.Text = "Снять выделение";
            btnUncheckAll.Click += CheckUncheckAll_Click;
            // 
            // toolStrip1
            // 
            toolStrip1.GripStyle = ToolStripGripStyle.Hidden;
            toolStrip1.Items.AddRange(new ToolStripItem[] { menuMenu, toolStripSeparator1, menuContacts });
            toolStrip1.Location = new Point(0, 0);
            toolStrip1.Name = "toolStrip1";
            toolStrip1.ShowItemToolTips = false;
            toolStrip1.Size = new Size(684, 25);
            toolStrip1.TabIndex = 25;
            toolStrip1.Text = "toolStrip1";
            // 
            // menuMenu
            // 
            menuMenu.AutoToolTip = false;
            menuMenu.DisplayStyle = ToolStripItemDisplayStyle.Text;
            menuMenu.DropDownItems.AddRange(new ToolStripItem[] { menuHelp, menuAbout, menuExit });
            menuMenu.Image = (Image)resources.GetObject("menuMenu.Image");
            menuMenu.ImageTransparentColor = Color.Magenta;
            menuMenu.Name = "menuMenu";
            menuMenu.ShowDropDownArrow = false;
            menuMenu.Size = new Size(45, 22);
            menuMenu.Text = "Меню";
            // 
            // menuHelp
            // 
            menuHelp.Image = (Image)resources.GetObject("menuHelp.Image");
            menuHelp.Name = "menuHelp";
            menuHelp.Size = new Size(152, 22);
            menuHelp.Text = "Инструкция";
            menuHelp.Click += menuHelp_Click;
            // 
            // menuAbout
            // 
            menuAbout.Image = (Image)resources.GetObject("menuAbout.Image");
            menuAbout.Name = "menuAbout";
            menuAbout.Size = new Size(152, 22);
            menuAbout.Text = "О программе";
            menuAbout.Click += menuAbout_Click;
            // 
            // menuExit
            // 
            menuExit.Image = (Image)resources.GetObject("menuExit.Image");
            menuExit.Name = "menuExit";
            menuExit.Size = new Size(152, 22);
            menuExit.Text = "Выход";
            menuExit.Click += menuExit_Click;
            // 
            // toolStripSeparator1
            // 
            toolStripSeparator1.Name = "toolStripSeparator1";
            toolStripSeparator1.Size = new Size(6, 25);
            // 
            // menuContacts
            // 
            menuContacts.AutoToolTip = false;
            menuContacts.DisplayStyle = ToolStripItemDisplayStyle.Text;
            menuContacts.DropDownItems.AddRange(new ToolStripItem[] { menuWeb, menuEmail });
            menuContacts.Image = (Image)resources.GetObject("menuContacts.Image");
            menuContacts.ImageTransparentColor = Color.Magenta;
            menuContacts.Name = "menuContacts";
            menuContacts.ShowDropDownArrow = false;
            menuContacts.Size = new Size(63, 22);
            menuContacts.Text = "Контакты";
            // 
            // menuWeb
            // 
            menuWeb.Image = (Image)resources.GetObject("menuWeb.Image");
            menuWeb.Name = "menuWeb";
            menuWeb.Size = new Size(163, 22);
            menuWeb.Text = "Сайт";
            menuWeb.Click += menuWeb_Click;
            // 
            // menuEmail
            // 
            menuEmail.Image = (Image)resources.GetObject("menuEmail.Image");
            menuEmail.Name = "menuEmail";
            menuEmail.Size = new Size(163, 22);
            menuEmail.Text = "Написать e-mail";
            menuEmail.Click += menuEmail_Click;
            // 
            // MainForm
            // 
            AllowDrop = true;
            AutoScaleDimensions = new SizeF(6F, 13F);
            AutoScaleMode = AutoScaleMode.Font;
            ClientSize = new Size(684, 362);
            Controls.Add(groupSettings);
            Controls.Add(panel1);
            Controls.Add(toolStrip1);
            Controls.Add(panel2);
            Controls.Add(statusStrip1);
            Icon = (Icon)resources.GetObject("$this.Icon");
            MinimumSize = new Size(700, 400);
            Name = "MainForm";
            StartPosition = FormStartPosition.CenterScreen;
            Text = "XmlSplitter";
            DragDrop += MainForm_DragDrop;
            DragEnter += MainForm_DragEnter;
            statusStrip1.ResumeLayout(false);
            statusStrip1.PerformLayout();
            panel1.ResumeLayout(false);
            panel1.PerformLayout();
            panel2.ResumeLayout(false);
            groupSettings.ResumeLayout(false);
            groupSettings.PerformLayout();
            ((ISupportInitialize)grid).EndInit();
            ((ISupportInitialize)bs).EndInit();
            toolStrip2.ResumeLayout(false);
            toolStrip2.PerformLayout();
            toolStrip1.ResumeLayout(false);
            toolStrip1.PerformLayout();
            ResumeLayout(false);
            PerformLayout();
        }

        #endregion

        private TextBox tbFile;
        private Label labFileTitle;
        private Button btnBrowse;
        private StatusStrip statusStrip1;
        private ToolStripStatusLabel labStatus;
        private Panel panel1;
        private Label labType;
        private Label label1;
        private Panel panel2;
        private Button btnOk;
        private GroupBox groupSettings;
        private DataGridView grid;
        private BindingSource bs;
        private ToolStrip toolStrip2;
        private ToolStripButton btnCheckAll;
        private ToolStripButton btnUncheckAll;
        private DataGridViewCheckBoxColumn Upload;
        private DataGridViewTextBoxColumn Title;
        private DataGridViewTextBoxColumn Count;
        private DataGridViewTextBoxColumn Percentage;
        private DataGridViewTextBoxColumn Devide;
        private DataGridViewButtonColumn Edit;
        private ToolStrip toolStrip1;
        private ToolStripDropDownButton menuMenu;
        private ToolStripMenuItem menuHelp;
        private ToolStripMenuItem menuAbout;
        private ToolStripMenuItem menuExit;
        private ToolStripSeparator toolStripSeparator1;
        private ToolStripDropDownButton menuContacts;
        private ToolStripMenuItem menuWeb;
        private ToolStripMenuItem menuEmail;
        private Label labDragDrop;
        private ToolTip toolTip1;
    }
}
