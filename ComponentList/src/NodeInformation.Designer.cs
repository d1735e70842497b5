namespace ComponentList
{
	partial class NodeInformation
	{
		/// <summary> 
		/// 必要なデザイナー変数です。
		/// </summary>
		private System.ComponentModel.IContainer components = null;

		/// <summary> 
		/// 使用中のリソースをすべてクリーンアップします。
		/// </summary>
		/// <param name="disposing">マネージ リソースを破棄する場合は true を指定し、その他の場合は false を指定します。</param>
		protected override void Dispose( bool disposing )
		{
			if ( disposing && ( components != null ) )
			{
				components.Dispose();
			}
			base.Dispose( disposing );
		}

		#region コンポーネント デザイナーで生成されたコード

		/// <summary> 
		/// デザイナー サポートに必要なメソッドです。このメソッドの内容を 
		/// コード エディターで変更しないでください。
		/// </summary>
		private void InitializeComponent()
		{
			this.panel1 = new System.Windows.Forms.Panel();
			this.cmbNodeInformation_Model = new System.Windows.Forms.ComboBox();
			this.cmbNodeInformation_Protocol = new System.Windows.Forms.ComboBox();
			this.cmbNodeInformation_Port = new System.Windows.Forms.ComboBox();
			this.rbtnNodeInformation_PLCUnit = new System.Windows.Forms.RadioButton();
			this.rbtnNodeInformation_PrizmUnit = new System.Windows.Forms.RadioButton();
			this.tbxNodeInformation_Address = new System.Windows.Forms.TextBox();
			this.tbxNodeInformation_Name = new System.Windows.Forms.TextBox();
			this.lblNodeInformation_Model = new System.Windows.Forms.Label();
			this.lblNodeInformation_Protocol = new System.Windows.Forms.Label();
			this.lblNodeInformation_Port = new System.Windows.Forms.Label();
			this.lblNodeInformation_Type = new System.Windows.Forms.Label();
			this.lblNodeInformation_Address = new System.Windows.Forms.Label();
			this.lblNodeInformation_Name = new System.Windows.Forms.Label();
			this.panel1.SuspendLayout();
			this.SuspendLayout();
			// 
			// panel1
			// 
			this.panel1.Controls.Add( this.cmbNodeInformation_Model );
			this.panel1.Controls.Add( this.cmbNodeInformation_Protocol );
			this.panel1.Controls.Add( this.cmbNodeInformation_Port );
			this.panel1.Controls.Add( this.rbtnNodeInformation_PLCUnit );
			this.panel1.Controls.Add( this.rbtnNodeInformation_PrizmUnit );
			this.panel1.Controls.Add( this.tbxNodeInformation_Address );
			this.panel1.Controls.Add( this.tbxNodeInformation_Name );
			this.panel1.Controls.Add( this.lblNodeInformation_Model );
			this.panel1.Controls.Add( this.lblNodeInformation_Protocol );
			this.panel1.Controls.Add( this.lblNodeInformation_Port );
			this.panel1.Controls.Add( this.lblNodeInformation_Type );
			this.panel1.Controls.Add( this.lblNodeInformation_Address );
			this.panel1.Controls.Add( this.lblNodeInformation_Name );
			this.panel1.Dock = System.Windows.Forms.DockStyle.Fill;
			this.panel1.Location = new System.Drawing.Point( 0, 0 );
			this.panel1.Name = "panel1";
			this.panel1.Size = new System.Drawing.Size( 464, 337 );
			this.panel1.TabIndex = 0;
			// 
			// cmbNodeInformation_Model
			// 
			this.cmbNodeInformation_Model.FormattingEnabled = true;
			this.cmbNodeInformation_Model.Location = new System.Drawing.Point( 188, 267 );
			this.cmbNodeInformation_Model.Name = "cmbNodeInformation_Model";
			this.cmbNodeInformation_Model.Size = new System.Drawing.Size( 163, 21 );
			this.cmbNodeInformation_Model.TabIndex = 25;
			// 
			// cmbNodeInformation_Protocol
			// 
			this.cmbNodeInformation_Protocol.FormattingEnabled = true;
			this.cmbNodeInformation_Protocol.Location = new System.Drawing.Point( 188, 219 );
			this.cmbNodeInformation_Protocol.Name = "cmbNodeInformation_Protocol";
			this.cmbNodeInformation_Protocol.Size = new System.Drawing.Size( 163, 21 );
			this.cmbNodeInformation_Protocol.TabIndex = 24;
			// 
			// cmbNodeInformation_Port
			// 
			this.cmbNodeInformation_Port.FormattingEnabled = true;
			this.cmbNodeInformation_Port.Location = new System.Drawing.Point( 188, 171 );
			this.cmbNodeInformation_Port.Name = "cmbNodeInformation_Port";
			this.cmbNodeInformation_Port.Size = new System.Drawing.Size( 163, 21 );
			this.cmbNodeInformation_Port.TabIndex = 23;
			// 
			// rbtnNodeInformation_PLCUnit
			// 
			this.rbtnNodeInformation_PLCUnit.AutoSize = true;
			this.rbtnNodeInformation_PLCUnit.Location = new System.Drawing.Point( 284, 127 );
			this.rbtnNodeInformation_PLCUnit.Name = "rbtnNodeInformation_PLCUnit";
			this.rbtnNodeInformation_PLCUnit.Size = new System.Drawing.Size( 67, 17 );
			this.rbtnNodeInformation_PLCUnit.TabIndex = 22;
			this.rbtnNodeInformation_PLCUnit.TabStop = true;
			this.rbtnNodeInformation_PLCUnit.Text = "PLC Unit";
			this.rbtnNodeInformation_PLCUnit.UseVisualStyleBackColor = true;
			// 
			// rbtnNodeInformation_PrizmUnit
			// 
			this.rbtnNodeInformation_PrizmUnit.AutoSize = true;
			this.rbtnNodeInformation_PrizmUnit.Location = new System.Drawing.Point( 188, 127 );
			this.rbtnNodeInformation_PrizmUnit.Name = "rbtnNodeInformation_PrizmUnit";
			this.rbtnNodeInformation_PrizmUnit.Size = new System.Drawing.Size( 72, 17 );
			this.rbtnNodeInformation_PrizmUnit.TabIndex = 21;
			this.rbtnNodeInformation_PrizmUnit.TabStop = true;
			this.rbtnNodeInformation_PrizmUnit.Text = "Prizm Unit";
			this.rbtnNodeInformation_PrizmUnit.UseVisualStyleBackColor = true;
			// 
			// tbxNodeInformation_Address
			// 
			this.tbxNodeInformation_Address.Location = new System.Drawing.Point( 188, 83 );
			this.tbxNodeInformation_Address.Name = "tbxNodeInformation_Address";
			this.tbxNodeInformation_Address.Size = new System.Drawing.Size( 163, 20 );
			this.tbxNodeInformation_Address.TabIndex = 20;
			// 
			// tbxNodeInformation_Name
			// 
			this.tbxNodeInformation_Name.Location = new System.Drawing.Point( 188, 31 );
			this.tbxNodeInformation_Name.Name = "tbxNodeInformation_Name";
			this.tbxNodeInformation_Name.Size = new System.Drawing.Size( 163, 20 );
			this.tbxNodeInformation_Name.TabIndex = 19;
			// 
			// lblNodeInformation_Model
			// 
			this.lblNodeInformation_Model.AutoSize = true;
			this.lblNodeInformation_Model.Location = new System.Drawing.Point( 87, 267 );
			this.lblNodeInformation_Model.Name = "lblNodeInformation_Model";
			this.lblNodeInformation_Model.Size = new System.Drawing.Size( 36, 13 );
			this.lblNodeInformation_Model.TabIndex = 18;
			this.lblNodeInformation_Model.Text = "Model";
			// 
			// lblNodeInformation_Protocol
			// 
			this.lblNodeInformation_Protocol.AutoSize = true;
			this.lblNodeInformation_Protocol.Location = new System.Drawing.Point( 87, 219 );
			this.lblNodeInformation_Protocol.Name = "lblNodeInformation_Protocol";
			this.lblNodeInformation_Protocol.Size = new System.Drawing.Size( 46, 13 );
			this.lblNodeInformation_Protocol.TabIndex = 17;
			this.lblNodeInformation_Protocol.Text = "Protocol";
			// 
			// lblNodeInformation_Port
			// 
			this.lblNodeInformation_Port.AutoSize = true;
			this.lblNodeInformation_Port.Location = new System.Drawing.Point( 87, 171 );
			this.lblNodeInformation_Port.Name = "lblNodeInformation_Port";
			this.lblNodeInformation_Port.Size = new System.Drawing.Size( 26, 13 );
			this.lblNodeInformation_Port.TabIndex = 16;
			this.lblNodeInformation_Port.Text = "Port";
			// 
			// lblNodeInformation_Type
			// 
			this.lblNodeInformation_Type.AutoSize = true;
			this.lblNodeInformation_Type.Location = new System.Drawing.Point( 87, 127 );
			this.lblNodeInformation_Type.Name = "lblNodeInformation_Type";
			this.lblNodeInformation_Type.Size = new System.Drawing.Size( 31, 13 );
			this.lblNodeInformation_Type.TabIndex = 15;
			this.lblNodeInformation_Type.Text = "Type";
			// 
			// lblNodeInformation_Address
			// 
			this.lblNodeInformation_Address.AutoSize = true;
			this.lblNodeInformation_Address.Location = new System.Drawing.Point( 87, 83 );
			this.lblNodeInformation_Address.Name = "lblNodeInformation_Address";
			this.lblNodeInformation_Address.Size = new System.Drawing.Size( 45, 13 );
			this.lblNodeInformation_Address.TabIndex = 14;
			this.lblNodeInformation_Address.Text = "Address";
			// 
			// lblNodeInformation_Name
			// 
			this.lblNodeInformation_Name.AutoSize = true;
			this.lblNodeInformation_Name.Location = new System.Drawing.Point( 87, 31 );
			this.lblNodeInformation_Name.Name = "lblNodeInformation_Name";
			this.lblNodeInformation_Name.Size = new System.Drawing.Size( 35, 13 );
			this.lblNodeInformation_Name.TabIndex = 13;
			this.lblNodeInformation_Name.Text = "Name";
			// 
			// NodeInformation
			// 
			this.AutoScaleDimensions = new System.Drawing.SizeF( 6F, 13F );
			this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
			this.Controls.Add( this.panel1 );
			this.Name = "NodeInformation";
			this.Size = new System.Drawing.Size( 464, 337 );
			this.panel1.ResumeLayout( false );
			this.panel1.PerformLayout();
			this.ResumeLayout( false );

		}

		#endregion

		private System.Windows.Forms.Panel panel1;
		private System.Windows.Forms.ComboBox cmbNodeInformation_Model;
		private System.Windows.Forms.ComboBox cmbNodeInformation_Protocol;
		private System.Windows.Forms.ComboBox cmbNodeInformation_Port;
		private System.Windows.Forms.RadioButton rbtnNodeInformation_PLCUnit;
		private System.Windows.Forms.RadioButton rbtnNodeInformation_PrizmUnit;
		private System.Windows.Forms.TextBox tbxNodeInformation_Address;
		private System.Windows.Forms.TextBox tbxNodeInformation_Name;
		private System.Windows.Forms.Label lblNodeInformation_Model;
		private System.Windows.Forms.Label lblNodeInformation_Protocol;
		private System.Windows.Forms.Label lblNodeInformation_Port;
		private System.Windows.Forms.Label lblNodeInformation_Type;
		private System.Windows.Forms.Label lblNodeInformation_Address;
		private System.Windows.Forms.Label lblNodeInformation_Name;
	}
}
