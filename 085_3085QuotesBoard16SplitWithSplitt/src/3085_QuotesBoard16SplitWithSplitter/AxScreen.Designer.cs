namespace TS308500
{
    partial class AxScreen
    {
        /// <summary> 
        /// Required designer variable.
        /// </summary>
        private System.ComponentModel.IContainer components = null;
        private RalvoTia.TAxSplitContainer tAxSplit1;
        private RalvoTia.TAxSplitContainer tAxSplit2;
        private RalvoTia.TAxSplitContainer tAxSplit3;
        private RalvoTia.TAxSplitContainer tAxSplit4;
        private RalvoTia.TAxSplitContainer tAxSplit5;
        private RalvoTia.TAxSplitContainer tAxSplit8;
        private RalvoTia.TAxSplitContainer tAxSplit6;
        private RalvoTia.TAxSplitContainer tAxSplit7;
        private System.Windows.Forms.Timer LoadDlltimer;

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
        #region Component Designer generated code

        /// <summary> 
        /// Required method for Designer support - do not modify 
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            this.tAxSplit1 = new RalvoTia.TAxSplitContainer();
            this.tAxSplit2 = new RalvoTia.TAxSplitContainer();
            this.tAxSplit3 = new RalvoTia.TAxSplitContainer();
            this.tAxSplit4 = new RalvoTia.TAxSplitContainer();
            this.tAxSplit5 = new RalvoTia.TAxSplitContainer();
            this.tAxSplit6 = new RalvoTia.TAxSplitContainer();
            this.tAxSplit7 = new RalvoTia.TAxSplitContainer();
            this.tAxSplit8 = new RalvoTia.TAxSplitContainer();
            this.LoadDlltimer = new System.Windows.Forms.Timer(this.components);
            ((System.ComponentModel.ISupportInitialize)(this.tAxSplit1)).BeginInit();
            this.tAxSplit1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.tAxSplit2)).BeginInit();
            this.tAxSplit2.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.tAxSplit3)).BeginInit();
            this.tAxSplit3.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.tAxSplit4)).BeginInit();
            this.tAxSplit4.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.tAxSplit5)).BeginInit();
            this.tAxSplit5.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.tAxSplit6)).BeginInit();
            this.tAxSplit6.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.tAxSplit7)).BeginInit();
            this.tAxSplit7.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.tAxSplit8)).BeginInit();
            this.tAxSplit8.SuspendLayout();
            this.SuspendLayout();
            // 
            // tAxSplit1
            // 
            this.tAxSplit1.BackColor = System.Drawing.Color.LightGray;
            this.tAxSplit1.DLLInitialLoad = false;
            this.tAxSplit1.IsSplitterFixed = true;
            this.tAxSplit1.Location = new System.Drawing.Point(0, 0);
            this.tAxSplit1.Margin = new System.Windows.Forms.Padding(0);
            this.tAxSplit1.Name = "tAxSplit1";
            // 
            // tAxSplit1.Panel1
            // 
            this.tAxSplit1.Panel1.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(255)))));
            this.tAxSplit1.Panel1.Font = new System.Drawing.Font("微軟正黑體", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(136)));
            this.tAxSplit1.Panel1Ex.AxForm = null;
            this.tAxSplit1.Panel1Ex.BackColorIndex = TorneNex.HTSColorIndex.None;
            this.tAxSplit1.Panel1Ex.DLL = "TX_SquareDivision.TX_SquareDivision.TX_SquareDivision";
            this.tAxSplit1.Panel1Ex.Font = new System.Drawing.Font("微軟正黑體", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(136)));
            this.tAxSplit1.Panel1Ex.ForeColorIndex = TorneNex.HTSColorIndex.None;
            this.tAxSplit1.Panel1Ex.OptionParams = "XNodeName=Square_1|master=1";
            this.tAxSplit1.Panel1Ex.SymbSync = TorneNex.modeSymbSync.WithPage;
            this.tAxSplit1.Panel1Ex.SymbSyncId = "";
            this.tAxSplit1.Panel1Ex.SymbSyncMarket = TorneNex.SymbMarket.TW_Main;
            // 
            // tAxSplit1.Panel2
            // 
            this.tAxSplit1.Panel2.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(255)))));
            this.tAxSplit1.Panel2.Font = new System.Drawing.Font("微軟正黑體", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(136)));
            this.tAxSplit1.Panel2Ex.AxForm = null;
            this.tAxSplit1.Panel2Ex.BackColorIndex = TorneNex.HTSColorIndex.None;
            this.tAxSplit1.Panel2Ex.DLL = "TX_SquareDivision.TX_SquareDivision.TX_SquareDivision";
            this.tAxSplit1.Panel2Ex.Font = new System.Drawing.Font("微軟正黑體", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(136)));
            this.tAxSplit1.Panel2Ex.ForeColorIndex = TorneNex.HTSColorIndex.None;
            this.tAxSplit1.Panel2Ex.OptionParams = "XNodeName=Square_2";
            this.tAxSplit1.Panel2Ex.SymbSync = TorneNex.modeSymbSync.WithPage;
            this.tAxSplit1.Panel2Ex.SymbSyncId = "";
            this.tAxSplit1.Panel2Ex.SymbSyncMarket = TorneNex.SymbMarket.TW_Main;
            this.tAxSplit1.Size = new System.Drawing.Size(601, 218);
            this.tAxSplit1.SplitterDistance = 300;
            this.tAxSplit1.SplitterWidth = 2;
            this.tAxSplit1.TabIndex = 1;
            // 
            // tAxSplit2
            // 
            this.tAxSplit2.BackColor = System.Drawing.Color.LightGray;
            this.tAxSplit2.DLLInitialLoad = false;
            this.tAxSplit2.IsSplitterFixed = true;
            this.tAxSplit2.Location = new System.Drawing.Point(603, 0);
            this.tAxSplit2.Margin = new System.Windows.Forms.Padding(0);
            this.tAxSplit2.Name = "tAxSplit2";
            // 
            // tAxSplit2.Panel1
            // 
            this.tAxSplit2.Panel1.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(255)))));
            this.tAxSplit2.Panel1.Font = new System.Drawing.Font("微軟正黑體", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(136)));
            this.tAxSplit2.Panel1Ex.AxForm = null;
            this.tAxSplit2.Panel1Ex.BackColorIndex = TorneNex.HTSColorIndex.None;
            this.tAxSplit2.Panel1Ex.DLL = "TX_SquareDivision.TX_SquareDivision.TX_SquareDivision";
            this.tAxSplit2.Panel1Ex.Font = new System.Drawing.Font("微軟正黑體", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(136)));
            this.tAxSplit2.Panel1Ex.ForeColorIndex = TorneNex.HTSColorIndex.None;
            this.tAxSplit2.Panel1Ex.OptionParams = "XNodeName=Square_3";
            this.tAxSplit2.Panel1Ex.SymbSync = TorneNex.modeSymbSync.WithPage;
            this.tAxSplit2.Panel1Ex.SymbSyncId = "";
            this.tAxSplit2.Panel1Ex.SymbSyncMarket = TorneNex.SymbMarket.TW_Main;
            // 
            // tAxSplit2.Panel2
            // 
            this.tAxSplit2.Panel2.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(255)))));
            this.tAxSplit2.Panel2.Font = new System.Drawing.Font("微軟正黑體", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(136)));
            this.tAxSplit2.Panel2Ex.AxForm = null;
            this.tAxSplit2.Panel2Ex.BackColorIndex = TorneNex.HTSColorIndex.None;
            this.tAxSplit2.Panel2Ex.DLL = "TX_SquareDivision.TX_SquareDivision.TX_SquareDivision";
            this.tAxSplit2.Panel2Ex.Font = new System.Drawing.Font("微軟正黑體", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(136)));
            this.tAxSplit2.Panel2Ex.ForeColorIndex = TorneNex.HTSColorIndex.None;
            this.tAxSplit2.Panel2Ex.OptionParams = "XNodeName=Square_4";
            this.tAxSplit2.Panel2Ex.SymbSync = TorneNex.modeSymbSync.WithPage;
            this.tAxSplit2.Panel2Ex.SymbSyncId = "";
            this.tAxSplit2.Panel2Ex.SymbSyncMarket = TorneNex.SymbMarket.TW_Main;
            this.tAxSplit2.Size = new System.Drawing.Size(601, 218);
            this.tAxSplit2.SplitterDistance = 300;
            this.tAxSplit2.SplitterWidth = 2;
            this.tAxSplit2.TabIndex = 2;
            // 
            // tAxSplit3
            // 
            this.tAxSplit3.BackColor = System.Drawing.Color.LightGray;
            this.tAxSplit3.DLLInitialLoad = false;
            this.tAxSplit3.IsSplitterFixed = true;
            this.tAxSplit3.Location = new System.Drawing.Point(0, 219);
            this.tAxSplit3.Margin = new System.Windows.Forms.Padding(0);
            this.tAxSplit3.Name = "tAxSplit3";
            // 
            // tAxSplit3.Panel1
            // 
            this.tAxSplit3.Panel1.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(255)))));
            this.tAxSplit3.Panel1.Font = new System.Drawing.Font("微軟正黑體", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(136)));
            this.tAxSplit3.Panel1Ex.AxForm = null;
            this.tAxSplit3.Panel1Ex.BackColorIndex = TorneNex.HTSColorIndex.None;
            this.tAxSplit3.Panel1Ex.DLL = "TX_SquareDivision.TX_SquareDivision.TX_SquareDivision";
            this.tAxSplit3.Panel1Ex.Font = new System.Drawing.Font("微軟正黑體", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(136)));
            this.tAxSplit3.Panel1Ex.ForeColorIndex = TorneNex.HTSColorIndex.None;
            this.tAxSplit3.Panel1Ex.OptionParams = "XNodeName=Square_5";
            this.tAxSplit3.Panel1Ex.SymbSync = TorneNex.modeSymbSync.WithPage;
            this.tAxSplit3.Panel1Ex.SymbSyncId = "";
            this.tAxSplit3.Panel1Ex.SymbSyncMarket = TorneNex.SymbMarket.TW_Main;
            // 
            // tAxSplit3.Panel2
            // 
            this.tAxSplit3.Panel2.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(255)))));
            this.tAxSplit3.Panel2.Font = new System.Drawing.Font("微軟正黑體", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(136)));
            this.tAxSplit3.Panel2Ex.AxForm = null;
            this.tAxSplit3.Panel2Ex.BackColorIndex = TorneNex.HTSColorIndex.None;
            this.tAxSplit3.Panel2Ex.DLL = "TX_SquareDivision.TX_SquareDivision.TX_SquareDivision";
            this.tAxSplit3.Panel2Ex.Font = new System.Drawing.Font("微軟正黑體", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(136)));
            this.tAxSplit3.Panel2Ex.ForeColorIndex = TorneNex.HTSColorIndex.None;
            this.tAxSplit3.Panel2Ex.OptionParams = "XNodeName=Square_6";
            this.tAxSplit3.Panel2Ex.SymbSync = TorneNex.modeSymbSync.WithPage;
            this.tAxSplit3.Panel2Ex.SymbSyncId = "";
            this.tAxSplit3.Panel2Ex.SymbSyncMarket = TorneNex.SymbMarket.TW_Main;
            this.tAxSplit3.Size = new System.Drawing.Size(601, 218);
            this.tAxSplit3.SplitterDistance = 300;
            this.tAxSplit3.SplitterWidth = 2;
            this.tAxSplit3.TabIndex = 3;
            // 
            // tAxSplit4
            // 
            this.tAxSplit4.BackColor = System.Drawing.Color.LightGray;
            this.tAxSplit4.DLLInitialLoad = false;
            this.tAxSplit4.IsSplitterFixed = true;
            this.tAxSplit4.Location = new System.Drawing.Point(603, 219);
            this.tAxSplit4.Margin = new System.Windows.Forms.Padding(0);
            this.tAxSplit4.Name = "tAxSplit4";
            // 
            // tAxSplit4.Panel1
            // 
            this.tAxSplit4.Panel1.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(255)))));
            this.tAxSplit4.Panel1.Font = new System.Drawing.Font("微軟正黑體", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(136)));
            this.tAxSplit4.Panel1Ex.AxForm = null;
            this.tAxSplit4.Panel1Ex.BackColorIndex = TorneNex.HTSColorIndex.None;
            this.tAxSplit4.Panel1Ex.DLL = "TX_SquareDivision.TX_SquareDivision.TX_SquareDivision";
            this.tAxSplit4.Panel1Ex.Font = new System.Drawing.Font("微軟正黑體", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(136)));
            this.tAxSplit4.Panel1Ex.ForeColorIndex = TorneNex.HTSColorIndex.None;
            this.tAxSplit4.Panel1Ex.OptionParams = "XNodeName=Square_7";
            this.tAxSplit4.Panel1Ex.SymbSync = TorneNex.modeSymbSync.WithPage;
            this.tAxSplit4.Panel1Ex.SymbSyncId = "";
            this.tAxSplit4.Panel1Ex.SymbSyncMarket = TorneNex.SymbMarket.TW_Main;
            // 
            // tAxSplit4.Panel2
            // 
            this.tAxSplit4.Panel2.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(255)))));
            this.tAxSplit4.Panel2.Font = new System.Drawing.Font("微軟正黑體", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(136)));
            this.tAxSplit4.Panel2Ex.AxForm = null;
            this.tAxSplit4.Panel2Ex.BackColorIndex = TorneNex.HTSColorIndex.None;
            this.tAxSplit4.Panel2Ex.DLL = "TX_SquareDivision.TX_SquareDivision.TX_SquareDivision";
            this.tAxSplit4.Panel2Ex.Font = new System.Drawing.Font("微軟正黑體", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(136)));
            this.tAxSplit4.Panel2Ex.ForeColorIndex = TorneNex.HTSColorIndex.None;
            this.tAxSplit4.Panel2Ex.OptionParams = "XNodeName=Square_8";
            this.tAxSplit4.Panel2Ex.SymbSync = TorneNex.modeSymbSync.WithPage;
            this.tAxSplit4.Panel2Ex.SymbSyncId = "";
            this.tAxSplit4.Panel2Ex.SymbSyncMarket = TorneNex.SymbMarket.TW_Main;
            this.tAxSplit4.Size = new System.Drawing.Size(601, 218);
            this.tAxSplit4.SplitterDistance = 300;
            this.tAxSplit4.SplitterWidth = 2;
            this.tAxSplit4.TabIndex = 4;
            // 
            // tAxSplit5
            // 
            this.tAxSplit5.BackColor = System.Drawing.Color.LightGray;
            this.tAxSplit5.DLLInitialLoad = false;
            this.tAxSplit5.IsSplitterFixed = true;
            this.tAxSplit5.Location = new System.Drawing.Point(0, 438);
            this.tAxSplit5.Margin = new System.Windows.Forms.Padding(0);
            this.tAxSplit5.Name = "tAxSplit5";
            // 
            // tAxSplit5.Panel1
            // 
            this.tAxSplit5.Panel1.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(255)))));
            this.tAxSplit5.Panel1.Font = new System.Drawing.Font("微軟正黑體", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(136)));
            this.tAxSplit5.Panel1Ex.AxForm = null;
            this.tAxSplit5.Panel1Ex.BackColorIndex = TorneNex.HTSColorIndex.None;
            this.tAxSplit5.Panel1Ex.DLL = "TX_SquareDivision.TX_SquareDivision.TX_SquareDivision";
            this.tAxSplit5.Panel1Ex.Font = new System.Drawing.Font("微軟正黑體", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(136)));
            this.tAxSplit5.Panel1Ex.ForeColorIndex = TorneNex.HTSColorIndex.None;
            this.tAxSplit5.Panel1Ex.OptionParams = "XNodeName=Square_9";
            this.tAxSplit5.Panel1Ex.SymbSync = TorneNex.modeSymbSync.WithPage;
            this.tAxSplit5.Panel1Ex.SymbSyncId = "";
            this.tAxSplit5.Panel1Ex.SymbSyncMarket = TorneNex.SymbMarket.TW_Main;
            // 
            // tAxSplit5.Panel2
            // 
            this.tAxSplit5.Panel2.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(255)))));
            this.tAxSplit5.Panel2.Font = new System.Drawing.Font("微軟正黑體", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(136)));
            this.tAxSplit5.Panel2Ex.AxForm = null;
            this.tAxSplit5.Panel2Ex.BackColorIndex = TorneNex.HTSColorIndex.None;
            this.tAxSplit5.Panel2Ex.DLL = "TX_SquareDivision.TX_SquareDivision.TX_SquareDivision";
            this.tAxSplit5.Panel2Ex.Font = new System.Drawing.Font("微軟正黑體", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(136)));
            this.tAxSplit5.Panel2Ex.ForeColorIndex = TorneNex.HTSColorIndex.None;
            this.tAxSplit5.Panel2Ex.OptionParams = "XNodeName=Square_10";
            this.tAxSplit5.Panel2Ex.SymbSync = TorneNex.modeSymbSync.WithPage;
            this.tAxSplit5.Panel2Ex.SymbSyncId = "";
            this.tAxSplit5.Panel2Ex.SymbSyncMarket = TorneNex.SymbMarket.TW_Main;
            this.tAxSplit5.Size = new System.Drawing.Size(601, 218);
            this.tAxSplit5.SplitterDistance = 300;
            this.tAxSplit5.SplitterWidth = 2;
            this.tAxSplit5.TabIndex = 5;
            // 
            // tAxSplit6
            // 
            this.tAxSplit6.BackColor = System.Drawing.Color.LightGray;
            this.tAxSplit6.DLLInitialLoad = false;
            this.tAxSplit6.IsSplitterFixed = true;
            this.tAxSplit6.Location = new System.Drawing.Point(603, 438);
            this.tAxSplit6.Margin = new System.Windows.Forms.Padding(0);
            this.tAxSplit6.Name = "tAxSplit6";
            // 
            // tAxSplit6.Panel1
            // 
            this.tAxSplit6.Panel1.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(255)))));
            this.tAxSplit6.Panel1.Font = new System.Drawing.Font("微軟正黑體", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(136)));
            this.tAxSplit6.Panel1Ex.AxForm = null;
            this.tAxSplit6.Panel1Ex.BackColorIndex = TorneNex.HTSColorIndex.None;
            this.tAxSplit6.Panel1Ex.DLL = "TX_SquareDivision.TX_SquareDivision.TX_SquareDivision";
            this.tAxSplit6.Panel1Ex.Font = new System.Drawing.Font("微軟正黑體", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(136)));
            this.tAxSplit6.Panel1Ex.ForeColorIndex = TorneNex.HTSColorIndex.None;
            this.tAxSplit6.Panel1Ex.OptionParams = "XNodeName=Square_11";
            this.tAxSplit6.Panel1Ex.SymbSync = TorneNex.modeSymbSync.WithPage;
            this.tAxSplit6.Panel1Ex.SymbSyncId = "";
            this.tAxSplit6.Panel1Ex.SymbSyncMarket = TorneNex.SymbMarket.TW_Main;
            // 
            // tAxSplit6.Panel2
            // 
            this.tAxSplit6.Panel2.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(255)))));
            this.tAxSplit6.Panel2.Font = new System.Drawing.Font("微軟正黑體", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(136)));
            this.tAxSplit6.Panel2Ex.AxForm = null;
            this.tAxSplit6.Panel2Ex.BackColorIndex = TorneNex.HTSColorIndex.None;
            this.tAxSplit6.Panel2Ex.DLL = "TX_SquareDivision.TX_SquareDivision.TX_SquareDivision";
            this.tAxSplit6.Panel2Ex.Font = new System.Drawing.Font("微軟正黑體", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(136)));
            this.tAxSplit6.Panel2Ex.ForeColorIndex = TorneNex.HTSColorIndex.None;
            this.tAxSplit6.Panel2Ex.OptionParams = "XNodeName=Square_12";
            this.tAxSplit6.Panel2Ex.SymbSync = TorneNex.modeSymbSync.WithPage;
            this.tAxSplit6.Panel2Ex.SymbSyncId = "";
            this.tAxSplit6.Panel2Ex.SymbSyncMarket = TorneNex.SymbMarket.TW_Main;
            this.tAxSplit6.Size = new System.Drawing.Size(601, 218);
            this.tAxSplit6.SplitterDistance = 300;
            this.tAxSplit6.SplitterWidth = 2;
            this.tAxSplit6.TabIndex = 6;
            // 
            // tAxSplit7
            // 
            this.tAxSplit7.BackColor = System.Drawing.Color.LightGray;
            this.tAxSplit7.DLLInitialLoad = false;
            this.tAxSplit7.IsSplitterFixed = true;
            this.tAxSplit7.Location = new System.Drawing.Point(0, 657);
            this.tAxSplit7.Margin = new System.Windows.Forms.Padding(0);
            this.tAxSplit7.Name = "tAxSplit7";
            // 
            // tAxSplit7.Panel1
            // 
            this.tAxSplit7.Panel1.BackColor = System.Drawing.Color.White;
            this.tAxSplit7.Panel1.Font = new System.Drawing.Font("微軟正黑體", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(136)));
            this.tAxSplit7.Panel1Ex.AxForm = null;
            this.tAxSplit7.Panel1Ex.BackColorIndex = TorneNex.HTSColorIndex.None;
            this.tAxSplit7.Panel1Ex.DLL = "TX_SquareDivision.TX_SquareDivision.TX_SquareDivision";
            this.tAxSplit7.Panel1Ex.Font = new System.Drawing.Font("微軟正黑體", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(136)));
            this.tAxSplit7.Panel1Ex.ForeColorIndex = TorneNex.HTSColorIndex.None;
            this.tAxSplit7.Panel1Ex.OptionParams = "XNodeName=Square_13";
            this.tAxSplit7.Panel1Ex.SymbSync = TorneNex.modeSymbSync.WithPage;
            this.tAxSplit7.Panel1Ex.SymbSyncId = "";
            this.tAxSplit7.Panel1Ex.SymbSyncMarket = TorneNex.SymbMarket.TW_Main;
            // 
            // tAxSplit7.Panel2
            // 
            this.tAxSplit7.Panel2.BackColor = System.Drawing.Color.White;
            this.tAxSplit7.Panel2.Font = new System.Drawing.Font("微軟正黑體", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(136)));
            this.tAxSplit7.Panel2Ex.AxForm = null;
            this.tAxSplit7.Panel2Ex.BackColorIndex = TorneNex.HTSColorIndex.None;
            this.tAxSplit7.Panel2Ex.DLL = "TX_SquareDivision.TX_SquareDivision.TX_SquareDivision";
            this.tAxSplit7.Panel2Ex.Font = new System.Drawing.Font("微軟正黑體", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(136)));
            this.tAxSplit7.Panel2Ex.ForeColorIndex = TorneNex.HTSColorIndex.None;
            this.tAxSplit7.Panel2Ex.OptionParams = "XNodeName=Square_14";
            this.tAxSplit7.Panel2Ex.SymbSync = TorneNex.modeSymbSync.WithPage;
            this.tAxSplit7.Panel2Ex.SymbSyncId = "";
            this.tAxSplit7.Panel2Ex.SymbSyncMarket = TorneNex.SymbMarket.TW_Main;
            this.tAxSplit7.Size = new System.Drawing.Size(601, 218);
            this.tAxSplit7.SplitterDistance = 300;
            this.tAxSplit7.SplitterWidth = 2;
            this.tAxSplit7.TabIndex = 7;
            // 
            // tAxSplit8
            // 
            this.tAxSplit8.BackColor = System.Drawing.Color.LightGray;
            this.tAxSplit8.DLLInitialLoad = false;
            this.tAxSplit8.IsSplitterFixed = true;
            this.tAxSplit8.Location = new System.Drawing.Point(603, 657);
            this.tAxSplit8.Margin = new System.Windows.Forms.Padding(0);
            this.tAxSplit8.Name = "tAxSplit8";
            // 
            // tAxSplit8.Panel1
            // 
            this.tAxSplit8.Panel1.BackColor = System.Drawing.Color.White;
            this.tAxSplit8.Panel1.Font = new System.Drawing.Font("微軟正黑體", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(136)));
            this.tAxSplit8.Panel1Ex.AxForm = null;
            this.tAxSplit8.Panel1Ex.BackColorIndex = TorneNex.HTSColorIndex.None;
            this.tAxSplit8.Panel1Ex.DLL = "TX_SquareDivision.TX_SquareDivision.TX_SquareDivision";
            this.tAxSplit8.Panel1Ex.Font = new System.Drawing.Font("微軟正黑體", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(136)));
            this.tAxSplit8.Panel1Ex.ForeColorIndex = TorneNex.HTSColorIndex.None;
            this.tAxSplit8.Panel1Ex.OptionParams = "XNodeName=Square_15";
            this.tAxSplit8.Panel1Ex.SymbSync = TorneNex.modeSymbSync.WithPage;
            this.tAxSplit8.Panel1Ex.SymbSyncId = "";
            this.tAxSplit8.Panel1Ex.SymbSyncMarket = TorneNex.SymbMarket.TW_Main;
            // 
            // tAxSplit8.Panel2
            // 
            this.tAxSplit8.Panel2.BackColor = System.Drawing.Color.White;
            this.tAxSplit8.Panel2.Font = new System.Drawing.Font("微軟正黑體", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(136)));
            this.tAxSplit8.Panel2Ex.AxForm = null;
            this.tAxSplit8.Panel2Ex.BackColorIndex = TorneNex.HTSColorIndex.None;
            this.tAxSplit8.Panel2Ex.DLL = "TX_SquareDivision.TX_SquareDivision.TX_SquareDivision";
            this.tAxSplit8.Panel2Ex.Font = new System.Drawing.Font("微軟正黑體", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(136)));
            this.tAxSplit8.Panel2Ex.ForeColorIndex = TorneNex.HTSColorIndex.None;
            this.tAxSplit8.Panel2Ex.OptionParams = "XNodeName=Square_16";
            this.tAxSplit8.Panel2Ex.SymbSync = TorneNex.modeSymbSync.WithPage;
            this.tAxSplit8.Panel2Ex.SymbSyncId = "";
            this.tAxSplit8.Panel2Ex.SymbSyncMarket = TorneNex.SymbMarket.TW_Main;
            this.tAxSplit8.Size = new System.Drawing.Size(601, 218);
            this.tAxSplit8.SplitterDistance = 300;
            this.tAxSplit8.SplitterWidth = 2;
            this.tAxSplit8.TabIndex = 8;
            // 
            // LoadDlltimer
            // 
            this.LoadDlltimer.Interval = 1;
            this.LoadDlltimer.Tick += new System.EventHandler(this.LoadDlltimer_Tick);
            // 
            // AxScreen
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(8F, 17F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackColor = System.Drawing.Color.LightGray;
            this.BackColorIndex = TorneNex.HTSColorIndex.None;
            this.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.Controls.Add(this.tAxSplit1);
            this.Controls.Add(this.tAxSplit2);
            this.Controls.Add(this.tAxSplit3);
            this.Controls.Add(this.tAxSplit4);
            this.Controls.Add(this.tAxSplit5);
            this.Controls.Add(this.tAxSplit6);
            this.Controls.Add(this.tAxSplit7);
            this.Controls.Add(this.tAxSplit8);
            this.FocusFrameMode = true;
            this.Font = new System.Drawing.Font("微軟正黑體", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(136)));
            this.Name = "AxScreen";
            this.ScreenTitle = "[3085] 16宮格 ";
            this.Size = new System.Drawing.Size(1206, 878);
            ((System.ComponentModel.ISupportInitialize)(this.tAxSplit1)).EndInit();
            this.tAxSplit1.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.tAxSplit2)).EndInit();
            this.tAxSplit2.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.tAxSplit3)).EndInit();
            this.tAxSplit3.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.tAxSplit4)).EndInit();
            this.tAxSplit4.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.tAxSplit5)).EndInit();
            this.tAxSplit5.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.tAxSplit6)).EndInit();
            this.tAxSplit6.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.tAxSplit7)).EndInit();
            this.tAxSplit7.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.tAxSplit8)).EndInit();
            this.tAxSplit8.ResumeLayout(false);
            this.ResumeLayout(false);

        }

        #endregion
    }
}
