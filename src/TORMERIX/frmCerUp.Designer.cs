namespace TORMERIX
{
    partial class frmCerUp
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
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(frmCerUp));
            this.txtDesMACAddr = new System.Windows.Forms.TextBox();
            this.label1 = new System.Windows.Forms.Label();
            this.progressCertUp = new System.Windows.Forms.ProgressBar();
            this.btnExit = new System.Windows.Forms.Button();
            this.btnCertUp = new System.Windows.Forms.Button();
            this.grpCertChoice = new System.Windows.Forms.GroupBox();
            this.btnCertFileSelect = new System.Windows.Forms.Button();
            this.txtCert = new System.Windows.Forms.TextBox();
            this.gpGoalChoice = new System.Windows.Forms.GroupBox();
            this.cmbLocalIPAddr = new System.Windows.Forms.ComboBox();
            this.lblLocalIPAddr = new System.Windows.Forms.Label();
            this.lblDesMACAddr = new System.Windows.Forms.Label();
            this.txtDesIPAddr = new System.Windows.Forms.TextBox();
            this.lblDesIPAddr = new System.Windows.Forms.Label();
            this.tmr_TmrOut = new System.Windows.Forms.Timer(this.components);
            this.lblCertDescript = new System.Windows.Forms.Label();
            this.grpCertChoice.SuspendLayout();
            this.gpGoalChoice.SuspendLayout();
            this.SuspendLayout();
            // 
            // txtDesMACAddr
            // 
            resources.ApplyResources(this.txtDesMACAddr, "txtDesMACAddr");
            this.txtDesMACAddr.Name = "txtDesMACAddr";
            // 
            // label1
            // 
            resources.ApplyResources(this.label1, "label1");
            this.label1.ForeColor = System.Drawing.Color.Blue;
            this.label1.Name = "label1";
            // 
            // progressCertUp
            // 
            resources.ApplyResources(this.progressCertUp, "progressCertUp");
            this.progressCertUp.Name = "progressCertUp";
            // 
            // btnExit
            // 
            resources.ApplyResources(this.btnExit, "btnExit");
            this.btnExit.Name = "btnExit";
            this.btnExit.UseVisualStyleBackColor = true;
            this.btnExit.Click += new System.EventHandler(this.btnExit_Click);
            // 
            // btnCertUp
            // 
            resources.ApplyResources(this.btnCertUp, "btnCertUp");
            this.btnCertUp.Name = "btnCertUp";
            this.btnCertUp.UseVisualStyleBackColor = true;
            this.btnCertUp.Click += new System.EventHandler(this.btnCertUp_Click);
            // 
            // grpCertChoice
            // 
            this.grpCertChoice.Controls.Add(this.btnCertFileSelect);
            this.grpCertChoice.Controls.Add(this.txtCert);
            resources.ApplyResources(this.grpCertChoice, "grpCertChoice");
            this.grpCertChoice.Name = "grpCertChoice";
            this.grpCertChoice.TabStop = false;
            // 
            // btnCertFileSelect
            // 
            resources.ApplyResources(this.btnCertFileSelect, "btnCertFileSelect");
            this.btnCertFileSelect.Name = "btnCertFileSelect";
            this.btnCertFileSelect.UseVisualStyleBackColor = true;
            this.btnCertFileSelect.Click += new System.EventHandler(this.btnCertFileSelect_Click);
            // 
            // txtCert
            // 
            resources.ApplyResources(this.txtCert, "txtCert");
            this.txtCert.Name = "txtCert";
            // 
            // gpGoalChoice
            // 
            this.gpGoalChoice.Controls.Add(this.cmbLocalIPAddr);
            this.gpGoalChoice.Controls.Add(this.lblLocalIPAddr);
            this.gpGoalChoice.Controls.Add(this.txtDesMACAddr);
            this.gpGoalChoice.Controls.Add(this.lblDesMACAddr);
            this.gpGoalChoice.Controls.Add(this.txtDesIPAddr);
            this.gpGoalChoice.Controls.Add(this.lblDesIPAddr);
            resources.ApplyResources(this.gpGoalChoice, "gpGoalChoice");
            this.gpGoalChoice.Name = "gpGoalChoice";
            this.gpGoalChoice.TabStop = false;
            // 
            // cmbLocalIPAddr
            // 
            this.cmbLocalIPAddr.FormattingEnabled = true;
            resources.ApplyResources(this.cmbLocalIPAddr, "cmbLocalIPAddr");
            this.cmbLocalIPAddr.Name = "cmbLocalIPAddr";
            this.cmbLocalIPAddr.DropDown += new System.EventHandler(this.cmbLocalIPAddr_DropDown);
            // 
            // lblLocalIPAddr
            // 
            resources.ApplyResources(this.lblLocalIPAddr, "lblLocalIPAddr");
            this.lblLocalIPAddr.Name = "lblLocalIPAddr";
            // 
            // lblDesMACAddr
            // 
            resources.ApplyResources(this.lblDesMACAddr, "lblDesMACAddr");
            this.lblDesMACAddr.Name = "lblDesMACAddr";
            // 
            // txtDesIPAddr
            // 
            resources.ApplyResources(this.txtDesIPAddr, "txtDesIPAddr");
            this.txtDesIPAddr.Name = "txtDesIPAddr";
            // 
            // lblDesIPAddr
            // 
            resources.ApplyResources(this.lblDesIPAddr, "lblDesIPAddr");
            this.lblDesIPAddr.Name = "lblDesIPAddr";
            // 
            // tmr_TmrOut
            // 
            this.tmr_TmrOut.Interval = 10000;
            this.tmr_TmrOut.Tick += new System.EventHandler(this.tmr_TmrOut_Tick);
            // 
            // lblCertDescript
            // 
            resources.ApplyResources(this.lblCertDescript, "lblCertDescript");
            this.lblCertDescript.Name = "lblCertDescript";
            // 
            // frmCerUp
            // 
            resources.ApplyResources(this, "$this");
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ControlBox = false;
            this.Controls.Add(this.label1);
            this.Controls.Add(this.progressCertUp);
            this.Controls.Add(this.btnExit);
            this.Controls.Add(this.btnCertUp);
            this.Controls.Add(this.grpCertChoice);
            this.Controls.Add(this.gpGoalChoice);
            this.Controls.Add(this.lblCertDescript);
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "frmCerUp";
            this.FormClosed += new System.Windows.Forms.FormClosedEventHandler(this.frmCerUp_FormClosed);
            this.Load += new System.EventHandler(this.frmCerUp_Load);
            this.grpCertChoice.ResumeLayout(false);
            this.grpCertChoice.PerformLayout();
            this.gpGoalChoice.ResumeLayout(false);
            this.gpGoalChoice.PerformLayout();
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        private System.Windows.Forms.TextBox txtDesMACAddr;
        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.ProgressBar progressCertUp;
        private System.Windows.Forms.Button btnExit;
        private System.Windows.Forms.Button btnCertUp;
        private System.Windows.Forms.GroupBox grpCertChoice;
        private System.Windows.Forms.Button btnCertFileSelect;
        private System.Windows.Forms.TextBox txtCert;
        private System.Windows.Forms.GroupBox gpGoalChoice;
        private System.Windows.Forms.ComboBox cmbLocalIPAddr;
        private System.Windows.Forms.Label lblLocalIPAddr;
        private System.Windows.Forms.Label lblDesMACAddr;
        private System.Windows.Forms.TextBox txtDesIPAddr;
        private System.Windows.Forms.Label lblDesIPAddr;
        private System.Windows.Forms.Timer tmr_TmrOut;
        private System.Windows.Forms.Label lblCertDescript;
    }
}
