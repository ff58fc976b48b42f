/*
 * A 200x37 user control made of a radio button, a colour swatch and a title on a panel whose
 * background shows whether the item is selected. Clicking the panel, swatch or title checks the
 * radio button and then raises the control's own Click. The control's Click handler recolours the
 * panel from that checked state, and setting IsChecked also recolours it straight away.
 */
using System;
using System.Drawing;
using System.ComponentModel;
using System.Windows.Forms;

namespace DllNoticeViewMan.Popup
{
	/// <summary>
	/// Selectable status entry with a colour box and a title.
	/// </summary>
	public class StatusItem : System.Windows.Forms.UserControl
	{
		private System.ComponentModel.IContainer components;
        private Panel PanMain;
		private Panel PanColorBox;
		private Label LblTitle;
		private RadioButton ChbOption;

		public StatusItem()
		{
			// This call is required by the Windows.Forms Designer.
			InitializeComponent();
		}

		public Color BoxColor
		{
			get
			{
				return this.PanColorBox.BackColor;
			}
			set
			{
				this.PanColorBox.BackColor = value;				
			}
		}

		public string TitleText
		{
			get
			{
				return LblTitle.Text;
			}
			set
			{
				this.LblTitle.Text = value;
			}
		}

		public bool IsChecked
		{
			get
			{
				return ChbOption.Checked;
			}
			set
			{
				ChbOption.Checked = value;
				SetBackColor();
			}
		}

		/// <summary>
		/// CheckedChange runs before OnClick so that StatusItem_Click sees the new checked state
		/// when it sets the colour.
		/// </summary>
		private void PanColorBox_Click(object sender, System.EventArgs e)
		{
			CheckedChange();
			this.OnClick(e);
		}

		private void LblTitle_Click(object sender, System.EventArgs e)
		{
			CheckedChange();
			this.OnClick(e);
		}

		/// <summary>
		/// The radio button checks itself when clicked, so this handler only forwards the click.
		/// </summary>
		private void ChbOption_Click(object sender, System.EventArgs e)
		{
			this.OnClick(e);
		}

		private void PanMain_Click(object sender, System.EventArgs e)
		{
			CheckedChange();
			this.OnClick(e);
		}

		private void StatusItem_Click(object sender, System.EventArgs e)
		{
			SetBackColor();
		}
		
		private void CheckedChange()
		{
			// This only ever checks the button. Unchecking happens through the IsChecked setter.
			ChbOption.Checked = true;
		}

		private void SetBackColor()
		{
			if (ChbOption.Checked)
			{
				// Blue marks a selected item, and the grey below matches the designer's default
				// background.
				PanMain.BackColor = Color.FromArgb(70, 169, 255);
			}
			else
			{
				PanMain.BackColor = Color.FromArgb(217, 217, 217);
			}
		}


		#region Component Designer generated code
		/// <summary> 
		/// Clean up any resources being used.
		/// </summary>
		protected override void Dispose( bool disposing )
		{
			if( disposing )
			{
				if(components != null)
				{
					components.Dispose();
				}
			}
			base.Dispose( disposing );
		}

		/// <summary> 
		/// Required method for Designer support - do not modify 
		/// the contents of this method with the code editor.
		/// </summary>
		private void InitializeComponent()
		{
            this.PanMain = new System.Windows.Forms.Panel();
            this.LblTitle = new System.Windows.Forms.Label();
            this.PanColorBox = new System.Windows.Forms.Panel();
            this.ChbOption = new System.Windows.Forms.RadioButton();
            this.PanMain.SuspendLayout();
            this.SuspendLayout();
            // 
            // PanMain
            // 
            this.PanMain.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(217)))), ((int)(((byte)(217)))), ((int)(((byte)(217)))));
            this.PanMain.Controls.Add(this.ChbOption);
            this.PanMain.Controls.Add(this.LblTitle);
            this.PanMain.Controls.Add(this.PanColorBox);
            this.PanMain.Dock = System.Windows.Forms.DockStyle.Fill;
            this.PanMain.Location = new System.Drawing.Point(0, 0);
            this.PanMain.Name = "PanMain";
            this.PanMain.Size = new System.Drawing.Size(200, 37);
            this.PanMain.TabIndex = 1;
            this.PanMain.Click += new System.EventHandler(this.PanMain_Click);
            // 
            // LblTitle
            // 
            this.LblTitle.AutoSize = true;
            this.LblTitle.Font = new System.Drawing.Font("Tahoma", 9F);
            this.LblTitle.Location = new System.Drawing.Point(64, 11);
            this.LblTitle.Name = "LblTitle";
            this.LblTitle.Size = new System.Drawing.Size(47, 14);
            this.LblTitle.TabIndex = 2;
            this.LblTitle.Text = "시작 전";
            this.LblTitle.Click += new System.EventHandler(this.LblTitle_Click);
            // 
            // PanColorBox
            // 
            this.PanColorBox.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(128)))), ((int)(((byte)(0)))));
            this.PanColorBox.Location = new System.Drawing.Point(34, 6);
            this.PanColorBox.Name = "PanColorBox";
            this.PanColorBox.Size = new System.Drawing.Size(24, 24);
            this.PanColorBox.TabIndex = 1;
            this.PanColorBox.Click += new System.EventHandler(this.PanColorBox_Click);
            // 
            // ChbOption
            // 
            this.ChbOption.AutoSize = true;
            this.ChbOption.Location = new System.Drawing.Point(12, 11);
            this.ChbOption.Name = "ChbOption";
            this.ChbOption.Size = new System.Drawing.Size(14, 13);
            this.ChbOption.TabIndex = 3;
            this.ChbOption.TabStop = true;
            this.ChbOption.UseVisualStyleBackColor = true;
            this.ChbOption.Click += new System.EventHandler(this.ChbOption_Click);
            // 
            // StatusItem
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(7F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackColor = System.Drawing.Color.Black;
            this.Controls.Add(this.PanMain);
            this.Name = "StatusItem";
            this.Size = new System.Drawing.Size(200, 37);
            this.Click += new System.EventHandler(this.StatusItem_Click);
            this.PanMain.ResumeLayout(false);
            this.PanMain.PerformLayout();
            this.ResumeLayout(false);

		}
		#endregion

	}
}
