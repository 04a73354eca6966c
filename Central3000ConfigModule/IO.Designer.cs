namespace Central3000ConfigModule
{
    partial class IO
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
            this.treeView1 = new System.Windows.Forms.TreeView();
            this.uppringarKodProp1 = new Central3000ConfigModule.UppringarKodProp();
            this.map1 = new Central3000ConfigModule.Map();
            this.uppringare1 = new Central3000ConfigModule.Uppringare();
            this.vutgang1 = new Central3000ConfigModule.VUtgang();
            this.central1 = new Central3000ConfigModule.Central();
            this.zon1 = new Central3000ConfigModule.Zon();
            this.utgang1 = new Central3000ConfigModule.Utgang();
            this.ingang1 = new Central3000ConfigModule.Ingang();
            this.nordicIngang1 = new Central3000ConfigModule.NordicIngang();
            this.larmNetIngang1 = new Central3000ConfigModule.LarmNetIngang();
            this.SuspendLayout();
            // 
            // treeView1
            // 
            this.treeView1.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left)));
            this.treeView1.Enabled = false;
            this.treeView1.Location = new System.Drawing.Point(3, 4);
            this.treeView1.Name = "treeView1";
            this.treeView1.Size = new System.Drawing.Size(226, 508);
            this.treeView1.TabIndex = 0;
            this.treeView1.AfterSelect += new System.Windows.Forms.TreeViewEventHandler(this.treeView1_AfterSelect);
            this.treeView1.NodeMouseDoubleClick += new System.Windows.Forms.TreeNodeMouseClickEventHandler(this.treeView1_NodeMouseDoubleClick);
            this.treeView1.MouseClick += new System.Windows.Forms.MouseEventHandler(this.treeView1_MouseClick);
            // 
            // uppringarKodProp1
            // 
            this.uppringarKodProp1.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.uppringarKodProp1.Location = new System.Drawing.Point(2443, 4);
            this.uppringarKodProp1.Name = "uppringarKodProp1";
            this.uppringarKodProp1.Size = new System.Drawing.Size(517, 508);
            this.uppringarKodProp1.TabIndex = 4;
            this.uppringarKodProp1.Visible = false;
            // 
            // map1
            // 
            this.map1.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.map1.Location = new System.Drawing.Point(1964, 4);
            this.map1.Name = "map1";
            this.map1.Size = new System.Drawing.Size(267, 508);
            this.map1.TabIndex = 2;
            // 
            // uppringare1
            // 
            this.uppringare1.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.uppringare1.Location = new System.Drawing.Point(2237, 4);
            this.uppringare1.Name = "uppringare1";
            this.uppringare1.Size = new System.Drawing.Size(200, 508);
            this.uppringare1.TabIndex = 3;
            // 
            // vutgang1
            // 
            this.vutgang1.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.vutgang1.Location = new System.Drawing.Point(1683, 4);
            this.vutgang1.Name = "vutgang1";
            this.vutgang1.Size = new System.Drawing.Size(275, 508);
            this.vutgang1.TabIndex = 0;
            this.vutgang1.SizeChanged += new System.EventHandler(this.vutgang1_SizeChanged);
            // 
            // central1
            // 
            this.central1.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.central1.Location = new System.Drawing.Point(1396, 4);
            this.central1.Name = "central1";
            this.central1.Size = new System.Drawing.Size(281, 508);
            this.central1.TabIndex = 0;
            // 
            // zon1
            // 
            this.zon1.AutoSize = true;
            this.zon1.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
            this.zon1.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.zon1.Location = new System.Drawing.Point(905, 4);
            this.zon1.Name = "zon1";
            this.zon1.Size = new System.Drawing.Size(485, 508);
            this.zon1.TabIndex = 0;
            this.zon1.Load += new System.EventHandler(this.zon1_Load);
            // 
            // utgang1
            // 
            this.utgang1.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.utgang1.Location = new System.Drawing.Point(607, 4);
            this.utgang1.Name = "utgang1";
            this.utgang1.Size = new System.Drawing.Size(292, 508);
            this.utgang1.TabIndex = 0;
            this.utgang1.Load += new System.EventHandler(this.utgang1_Load_1);
            // 
            // ingang1
            // 
            this.ingang1.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.ingang1.Location = new System.Drawing.Point(235, 4);
            this.ingang1.Name = "ingang1";
            this.ingang1.Size = new System.Drawing.Size(366, 508);
            this.ingang1.TabIndex = 0;
            this.ingang1.Load += new System.EventHandler(this.ingang1_Load_1);
            // 
            // nordicIngang1
            // 
            this.nordicIngang1.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.nordicIngang1.Location = new System.Drawing.Point(2966, 4);
            this.nordicIngang1.Name = "nordicIngang1";
            this.nordicIngang1.Size = new System.Drawing.Size(360, 508);
            this.nordicIngang1.TabIndex = 5;
            // 
            // larmNetIngang1
            // 
            this.larmNetIngang1.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.larmNetIngang1.Location = new System.Drawing.Point(3332, 4);
            this.larmNetIngang1.Name = "larmNetIngang1";
            this.larmNetIngang1.Size = new System.Drawing.Size(360, 508);
            this.larmNetIngang1.TabIndex = 6;
            // 
            // IO
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
            this.Controls.Add(this.larmNetIngang1);
            this.Controls.Add(this.nordicIngang1);
            this.Controls.Add(this.uppringarKodProp1);
            this.Controls.Add(this.map1);
            this.Controls.Add(this.uppringare1);
            this.Controls.Add(this.vutgang1);
            this.Controls.Add(this.central1);
            this.Controls.Add(this.zon1);
            this.Controls.Add(this.utgang1);
            this.Controls.Add(this.ingang1);
            this.Controls.Add(this.treeView1);
            this.Name = "IO";
            this.Size = new System.Drawing.Size(3788, 520);
            this.Resize += new System.EventHandler(this.IO_Resize);
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion

        public System.Windows.Forms.TreeView treeView1;
        private Ingang ingang1;
        private Utgang utgang1;
        private Zon zon1;
        private Central central1;
        private VUtgang vutgang1;
        private Map map1;
        private Uppringare uppringare1;
        private UppringarKodProp uppringarKodProp1;
        private NordicIngang nordicIngang1;
        private LarmNetIngang larmNetIngang1;
    }
}
