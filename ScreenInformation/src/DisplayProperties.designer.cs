using System;
using System.ComponentModel;
using System.Windows.Forms;

namespace ScreenInformation
{
    public class DisplayProperties : Form
    {
        #region Event Handlers
        public delegate void DisplayPropertiesHidePropertiesCheckedChanged(object sender, EventArgs e, bool pHidePropertiesCheck);

        private DisplayPropertiesHidePropertiesCheckedChanged db;
        public event DisplayPropertiesHidePropertiesCheckedChanged _displayPropertiesHidePropertiesCheckedChanged
        {
            add { db += value; }
            remove { db -= value; }
        }

        public delegate void DisplayPropertiesPropertiesValueChanged(object sender, PropertyValueChangedEventArgs e);

        private DisplayPropertiesPropertiesValueChanged dc;
        public event DisplayPropertiesPropertiesValueChanged _displayPropertiesPropertiesValueChanged
        {
            add { dc += value; }
            remove { dc -= value; }
        }

        public delegate void DisplayPropertiesClosed(object sender, FormClosedEventArgs e);

        private DisplayPropertiesClosed dd;
        public event DisplayPropertiesClosed _displayPropertiesClosed
        {
            add { dd += value; }
            remove { dd -= value; }
        }

        public delegate void DisplayPropertiesDeactivate(object sender, EventArgs e);

        private DisplayPropertiesDeactivate de;
        public event DisplayPropertiesDeactivate _displayPropertiesDeactivate
        {
            add { de += value; }
            remove { de -= value; }
        }

        public delegate void DisplayPropertiesLeave(object sender, EventArgs e);

        private DisplayPropertiesLeave df;
        public event DisplayPropertiesLeave _displayPropertiesLeave
        {
            add { df += value; }
            remove { df -= value; }
        }

        public delegate void DisplayPropertiesClosing(object sender, FormClosingEventArgs e);

        private DisplayPropertiesClosing dg;
        public event DisplayPropertiesClosing _displayPropertiesClosing
        {
            add { dg += value; }
            remove { dg -= value; }
        }

        public delegate void DisplayPropertiesDoubleClick(object sender, EventArgs e);

        private DisplayPropertiesDoubleClick dh;
        public event DisplayPropertiesDoubleClick _displayPropertiesDoubleClick
        {
            add { dh += value; }
            remove { dh -= value; }
        }
        #endregion

        public DisplayProperties()
        {
            InitializeComponent();
        }

        #region Event Methods
        private void pGridObjectProperties_PropertyValueChanged(object s, PropertyValueChangedEventArgs e)
        {
            dc.Invoke(s, e);
        }

        private void miDisplayProperties_Hideproperties_CheckStateChanged(object sender, EventArgs e)
        {
            db.Invoke(sender, e, miDisplayProperties_Hideproperties.Checked);
        }

        private void DisplayProperties_FormClosed(object sender, FormClosedEventArgs e)
        {
            dd.Invoke(sender, e);
        }

        private void DisplayProperties_Deactivate(object sender, EventArgs e)
        {
            de.Invoke(sender, e);
        }

        private void DisplayProperties_Leave(object sender, EventArgs e)
        {
            df.Invoke(sender, e);
        }

        private void DisplayProperties_FormClosing(object sender, FormClosingEventArgs e)
        {
            dg.Invoke(sender, e);
        }

        private void DisplayProperties_DoubleClick(object sender, EventArgs e)
        {
            dh.Invoke(sender, e);
        }
        #endregion

        #region Other Methods
        public PropertyGrid PropertyGrid
        {
            get { return pGridObjectProperties; }
            set { pGridObjectProperties = value; }
        }

        public ToolStripMenuItem HideProperties
        {
            get { return miDisplayProperties_Hideproperties; }
            set { miDisplayProperties_Hideproperties = value; }
        }
        #endregion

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
            components = new Container();
            pGridObjectProperties = new PropertyGrid();
            cmDisplayProperties_RightClick = new ContextMenuStrip(components);
            miDisplayProperties_Hideproperties = new ToolStripMenuItem();
            cmDisplayProperties_RightClick.SuspendLayout();
            SuspendLayout();
            //
            //pGridObjectProperties
            //
            pGridObjectProperties.Dock = DockStyle.Fill;
            pGridObjectProperties.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25f, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, (byte)0);
            pGridObjectProperties.Location = new System.Drawing.Point(0, 0);
            pGridObjectProperties.Name = "pGridObjectProperties";
            pGridObjectProperties.Size = new System.Drawing.Size(268, 355);
            pGridObjectProperties.TabIndex = 0;
            pGridObjectProperties.PropertyValueChanged += pGridObjectProperties_PropertyValueChanged;
            //
            //cmDisplayProperties_RightClick
            //
            cmDisplayProperties_RightClick.Items.AddRange(new ToolStripItem[] {
            miDisplayProperties_Hideproperties});
            cmDisplayProperties_RightClick.Name = "cmDisplayProperties_RightClick";
            cmDisplayProperties_RightClick.ShowCheckMargin = true;
            cmDisplayProperties_RightClick.ShowImageMargin = false;
            cmDisplayProperties_RightClick.Size = new System.Drawing.Size(159, 26);
            //
            //miDisplayProperties_Hideproperties
            //
            miDisplayProperties_Hideproperties.CheckOnClick = true;
            miDisplayProperties_Hideproperties.Name = "miDisplayProperties_Hideproperties";
            miDisplayProperties_Hideproperties.Size = new System.Drawing.Size(158, 22);
            miDisplayProperties_Hideproperties.Text = "Hide Properties";
            miDisplayProperties_Hideproperties.CheckStateChanged += miDisplayProperties_Hideproperties_CheckStateChanged;
            //
            //DisplayProperties
            //
            AutoScaleDimensions = new System.Drawing.SizeF(6f, 13f);
            AutoScaleMode = AutoScaleMode.Font;
            ClientSize = new System.Drawing.Size(268, 355);
            ContextMenuStrip = cmDisplayProperties_RightClick;
            Controls.Add(pGridObjectProperties);
            FormBorderStyle = FormBorderStyle.SizableToolWindow;
            Location = new System.Drawing.Point(550, 210);
            MaximizeBox = false;
            MinimizeBox = false;
            Name = "DisplayProperties";
            StartPosition = FormStartPosition.Manual;
            Text = "Properties";
            TopMost = true;
            Deactivate += DisplayProperties_Deactivate;
            FormClosed += DisplayProperties_FormClosed;
            DoubleClick += DisplayProperties_DoubleClick;
            FormClosing += DisplayProperties_FormClosing;
            Leave += DisplayProperties_Leave;
            cmDisplayProperties_RightClick.ResumeLayout(false);
            ResumeLayout(false);
        }

        private PropertyGrid pGridObjectProperties;
        private ContextMenuStrip cmDisplayProperties_RightClick;
        private ToolStripMenuItem miDisplayProperties_Hideproperties;
        private IContainer components = null;

        #endregion
    }
}
