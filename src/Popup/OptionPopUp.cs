/*
 * A popup that lists option strings as checkboxes in a scrollable box and reports which ones were
 * ticked. Every constructor overload passes its arguments on to the six-argument one. That
 * constructor creates one CustomCheckBoxEx per option and stores the option's value in the
 * checkbox's Tag. OK closes with DialogResult.OK only when at least one box is ticked; otherwise
 * it shows the alert label, and that label's VisibleChanged handler makes the form taller.
 * Afterwards the caller reads GetOptionChekResult or GetOptionValues. Scrolling moves
 * OptionContainer up inside ScrollParent, and ControlAdded recomputes how far it can move.
 */
using System;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;

using CommonCustomControlLib;
using CommonMessageForms;
using CommonLib;
using DllNoticeViewMan.Properties;

namespace DllNoticeViewMan.Popup
{
	/// <summary>
	/// 단수,복수 의 그룹 선택창
	/// </summary>
	public class OptionPopUp : BaseForm
	{
		private System.ComponentModel.IContainer components;
		private System.Windows.Forms.Panel FormBottom;
		private CommonCustomControlLib.CustomTextButtonEx btnOK;
		private CommonCustomControlLib.CustomTextButtonEx btnCancel;
		private System.Windows.Forms.FlowLayoutPanel OptionContainer;
		private System.Windows.Forms.Label lblAlert;
		private System.Windows.Forms.TableLayoutPanel ScrollContainer;
		private CustomVScrollEx ScrollBarV;
		private System.Windows.Forms.Panel ScrollParent;
		private Label lblGroupName;
		private Panel PanGroupName;
		/// <summary>
		/// A null value centres the popup on ParentScreeen in the Load handler; otherwise it is
		/// centred on this form unless the form is minimized.
		/// </summary>
		private Form m_ParentForm;

		/// <summary>
		/// Holds one checkbox per option, at the option's index. The constructor sizes it,
		/// AddOptionControl fills it, and the OK handler and both getters read it.
		/// </summary>
		CustomCheckBoxEx[] chbOption;


		public string BtnOKText = "확인";
		public string BtnCancelText = "취소";
		public string AlertText = "하나이상 체크해 주세요";

		/// <summary>
		/// 단수,복수 의 그룹 선택창
		/// </summary>
		/// <param name="parentForm">부모창, 단독으로 보여 줄때엔 null</param>
		/// <param name="options">선택힐 옵션 아이템 스트링</param>
		public OptionPopUp(string[] options, Screen send_ParentScreeen, Form parentForm)
			: this(options, null, null, send_ParentScreeen, parentForm)
		{
		}

		/// <summary>
		/// 단수,복수 의 그룹 선택창
		/// </summary>
		/// <param name="parentForm">부모창, 단독으로 보여 줄때엔 null</param>
		/// <param name="options">선택힐 옵션 아이템 스트링</param>
		/// <param name="values">선택힐 옵션 아이템 값</param>
		public OptionPopUp(string[] options, object[] values, Screen send_ParentScreeen, Form parentForm)
			: this(options, values, null, send_ParentScreeen, parentForm)
		{
		}

		/// <summary>
		/// 단수,복수 의 그룹 선택창
		/// </summary>
		/// <param name="parentForm">부모창, 단독으로 보여 줄때엔 null</param>
		/// <param name="options">선택힐 옵션 아이템 스트링</param>
		/// <param name="values">선택힐 옵션 아이템 값</param>
		/// <param name="bchecked">체크 여부</param>
		public OptionPopUp(string[] options, object[] values, bool[] bchecked, Screen send_ParentScreeen, Form parentForm)
			: this(options, values, bchecked, null, send_ParentScreeen, parentForm)
		{
		}

		/// <summary>
		/// 단수,복수 의 그룹 선택창
		/// </summary>
		/// <param name="parentForm">부모창, 단독으로 보여 줄때엔 null</param>
		/// <param name="options">선택힐 옵션 아이템 스트링</param>
		/// <param name="values">선택힐 옵션 아이템 값</param>
		/// <param name="bchecked">체크 여부</param>
		/// <param name="bEnabled">Enable 여부</param>
		public OptionPopUp(string[] options, object[] values, bool[] bchecked, bool[] bEnabled, Screen send_ParentScreeen, Form parentForm)
		{
			m_ParentForm = parentForm;
			
			// This must be set before Load, which passes it to FormLocate_MonitorCenter.
			ParentScreeen = send_ParentScreeen;

			// InitializeComponent creates every control used below, so it must run before any of
			// them is touched.
			InitializeComponent();

			// The bottom panel shrinks from the designer's 62 to 44, leaving no room for the alert
			// until OK is pressed with nothing ticked.
			lblAlert.Visible = false;
			FormBottom.Height = 44;

			ScrollBarV.SmallChange = 10;
			ScrollBarV.Minimum = 0;
			// A maximum of 0 disables scrolling until ControlAdded computes how much the content
			// overflows.
			ScrollBarV.Maximum = 0;
			ScrollBarV.LargeChange = 1;
			ScrollBarV.Visible = true;

			// options must not be null. An empty array gives a popup where OK can never succeed,
			// because the checked count stays 0.
			chbOption = new CustomCheckBoxEx[options.Length];

			// Each optional array is used only when it is non-null and has the same length as
			// options; otherwise it is ignored. For example, 3 options with 2 values give the tags
			// "0", "1" and "2".
			bool bValue = true;

			if(values == null)
			{
				bValue = false;
			}
			else if(options.Length != values.Length)
			{
				bValue = false;
			}

			bool bCheckValue = true;

			if(bchecked == null)
			{
				bCheckValue = false;
			}
			else if(options.Length != bchecked.Length)
			{
				bCheckValue = false;
			}

			bool bEnableValue = true;

			if(bEnabled == null)
			{
				bEnableValue = false;
			}
			else if(options.Length != bEnabled.Length)
			{
				bEnableValue = false;
			}

			for (int i=0; i<options.Length; i++)
			{
				// The fallback value is the index as a string, so GetOptionValues then returns
				// strings such as "0", not ints.
				object sValue = i.ToString();
				
				if(bValue)
				{
					sValue = values[i];
				}

				bool bDefaultChecked = false;
				
				if(bCheckValue)
				{
					bDefaultChecked = bchecked[i];
				}

				bool bDefaultEnable = true;

				if(bEnableValue)
				{
					bDefaultEnable = bEnabled[i];
				}

				// Each call adds a control to OptionContainer, which raises ControlAdded and
				// updates the scroll range.
				AddOptionControl(i, options[i], sValue, bDefaultChecked, bDefaultEnable);
			}
		}

		/// <summary>
		/// Forwards to the title text of the base form.
		/// </summary>
		public string WindowTitle
		{
			get
			{
				return this.TitleText;
			}
				
			set
			{
				this.TitleText = value;
			}
		}

		/// <summary>
		/// Runs when the form is shown, so BtnOKText, BtnCancelText and AlertText set after
		/// construction still replace the designer texts.
		/// </summary>
		private void OptionPopUp_VisibleChanged(object sender, System.EventArgs e)
		{
			btnOK.Text = BtnOKText;
			btnCancel.Text = BtnCancelText;
			lblAlert.Text = AlertText;
		}

		private void btnOK_Click(object sender, System.EventArgs e)
		{
			// Disabled boxes count too, so an option that was ticked at construction and disabled
			// is enough for OK to pass.
			int iChecked = 0;

			for (int i=0; i<chbOption.Length; i++)
			{
				if(chbOption[i].Checked)
				{
					iChecked += 1;
				}
			}
            
			if(iChecked > 0)
			{
				DialogResult = DialogResult.OK;
			}
			else
			{
				// This raises lblAlert_VisibleChanged, which grows the form by 20 px. Nothing here
				// hides the alert again.
				lblAlert.Visible = true;
			}
		}

		private void btnCancel_Click(object sender, System.EventArgs e)
		{
			DialogResult = DialogResult.Cancel;
		}

		private void OptionContainer_Resize(object sender, System.EventArgs e)
		{
		}

		/// <summary>
		/// FlowLayoutPanel places the box in its top-down flow, so the Location set here does not
		/// decide where it appears. Each row takes 18 px of height plus 3 px margin above and
		/// below, which is 24 px.
		/// </summary>
		private void AddOptionControl(int index, string sOptionText, object sOptionValue, bool bChecked, bool bEnabled)
		{
			chbOption[index] = new CustomCheckBoxEx();
			
			this.OptionContainer.Controls.Add(this.chbOption[index]);
			this.chbOption[index].AutoSize = false;			
			this.chbOption[index].Font = new System.Drawing.Font("Tahoma", 9F);
			this.chbOption[index].ForeColor = System.Drawing.Color.FromArgb(0, 0, 0);
			this.chbOption[index].Location = new System.Drawing.Point(27, 6);
			this.chbOption[index].Margin = new System.Windows.Forms.Padding(3, 3, 3, 3);		
			this.chbOption[index].Padding = new System.Windows.Forms.Padding(0, 0, 0, 0);
			this.chbOption[index].Name = "Option" + index;
			this.chbOption[index].Text = sOptionText;
			this.chbOption[index].Size = new System.Drawing.Size(192, 18);						
			this.chbOption[index].Style = 0;
			this.chbOption[index].TabIndex = 1;
			// Tag carries the value that GetOptionValues returns for this option.
			this.chbOption[index].Tag = sOptionValue;			
			this.chbOption[index].UseVisualStyleBackColor = true;			
			this.chbOption[index].Checked = bChecked;
			this.chbOption[index].Enabled = bEnabled;
		}
		
		/// <summary>
		/// 사용자가 체크한 항목의 체크 상태를 리턴
		/// </summary>
		/// <returns></returns>
		public int[] GetOptionChekResult()
		{
			// Returns 1 or 0 for each option, in option order, from the current checkbox state
			// whatever DialogResult is.
			int[] iRet = new int[chbOption.Length]; 

			for (int i=0; i<chbOption.Length; i++)
			{
				if(chbOption[i].Checked)
				{
					iRet[i] = 1;
				}
				else
				{
					iRet[i] = 0;
				}
			}
			return iRet;
		}

		/// <summary>
		/// DialogResult.OK 시 선택된 아이템 중 Value로 선택 아이템 배열 반환
		/// </summary>
		/// <returns></returns>
		public object[] GetOptionValues()
		{
			// The first pass counts the ticked boxes so the result array is exactly that size. For
			// example, with default values and boxes 0 and 2 ticked out of three, the result is
			// {"0", "2"}.
			int iCheckCount = 0;

			for (int i=0; i<chbOption.Length; i++)
			{
				if(chbOption[i].Checked)
				{
					iCheckCount += 1;
				}
			}

			object[] arrRetObject = new object[iCheckCount];

			// ii is the next free slot in the result, and it advances only for ticked boxes.
			int ii = 0;
			
			for (int i=0; i<chbOption.Length; i++)
			{
				if(chbOption[i].Checked)
				{
					arrRetObject[ii] = chbOption[i].Tag;
					ii += 1;
				}
			}

			return arrRetObject;
		}		

		/// <summary>
		/// Draws a two-tone separator 41 and 40 px above the bottom edge, then a 1 px frame just
		/// outside ScrollContainer's bounds.
		/// </summary>
		private void OptionPopUp_Paint(object sender, System.Windows.Forms.PaintEventArgs e)
		{
			SolidBrush sbUpper = new SolidBrush(Color.FromArgb(179, 178, 178));
			Pen penUpper = new Pen(sbUpper);

			SolidBrush sbLower = new SolidBrush(Color.FromArgb(220, 220, 220));
			Pen penLower = new Pen(sbLower);

			//Draw upper lines
			e.Graphics.DrawLine(penUpper, new Point(10, this.Height - 41), new Point(this.Width - 10, this.Height - 41));

			//Draw lower lines
			e.Graphics.DrawLine(penLower, new Point(10, this.Height - 40), new Point(this.Width - 10, this.Height - 40));

			Pen penScrollLine = new Pen(Color.FromArgb(143, 143, 143));
            
			e.Graphics.DrawLine(penScrollLine, new Point(ScrollContainer.Location.X - 1, ScrollContainer.Location.Y - 1), new Point(ScrollContainer.Location.X + ScrollContainer.Width, ScrollContainer.Location.Y - 1));
			e.Graphics.DrawLine(penScrollLine, new Point(ScrollContainer.Location.X + ScrollContainer.Width, ScrollContainer.Location.Y - 1), new Point(ScrollContainer.Location.X + ScrollContainer.Width, ScrollContainer.Location.Y + ScrollContainer.Height));
			e.Graphics.DrawLine(penScrollLine, new Point(ScrollContainer.Location.X + ScrollContainer.Width, ScrollContainer.Location.Y + ScrollContainer.Height), new Point(ScrollContainer.Location.X - 1, ScrollContainer.Location.Y + ScrollContainer.Height));
			e.Graphics.DrawLine(penScrollLine, new Point(ScrollContainer.Location.X - 1, ScrollContainer.Location.Y + ScrollContainer.Height), new Point(ScrollContainer.Location.X - 1,ScrollContainer.Location.Y - 1));

			// Pens and brushes are created on every paint, so they are disposed here each time.
			penUpper.Dispose();
			penLower.Dispose();
			penScrollLine.Dispose();
			sbUpper.Dispose();
			sbLower.Dispose();
		}

		private void lblAlert_VisibleChanged(object sender, System.EventArgs e)
		{
			// Mono raises this for the constructor's hiding too, before the form is shown; .NET
			// does not, and the size must stay the designer's until then.
			if (!this.Visible) return;

			// Only the difference is added to the form height. Going from 44 to 64 adds 20, and a
			// repeated call with no change adds 0.
			int iBottomHeight = this.FormBottom.Height;
			if (lblAlert.Visible)
			{
				this.FormBottom.Height = 64;
			}
			else
			{
				this.FormBottom.Height = 44;
			}

			this.Height += this.FormBottom.Height - iBottomHeight;
		}

		private void OptionPopUp_Load(object sender, System.EventArgs e)
		{
			if (m_ParentForm == null)
			{
				CommonLib.CommUtil.FormLocate_MonitorCenter(this, ParentScreeen);
			}
			else
			{
				// A minimized form has no on-screen bounds to centre on, so the monitor centre is
				// used instead.
				if (m_ParentForm.WindowState == FormWindowState.Minimized)
				{
					CommonLib.CommUtil.FormLocate_MonitorCenter(this,ParentScreeen);
				}
				else
				{
					CommonLib.CommUtil.SetCenterParent(this, m_ParentForm.Location.X, m_ParentForm.Location.Y, m_ParentForm.Width, m_ParentForm.Height);
				}
			}
		}

		public override void CloseTitle()
		{
			// The title-bar close reports Cancel before the base class closes the form.
			this.DialogResult = DialogResult.Cancel;

			base.CloseTitle ();
		}

		/// <summary>
		/// The scroll maximum is the number of pixels the content overflows. For example, with a
		/// content height of 300 and a viewport of 201, the maximum is 99. If nothing overflows,
		/// the content is pinned back at the top.
		/// </summary>
		private void OptionContainer_ControlAdded(object sender, ControlEventArgs e)
		{
			if (OptionContainer.Height - ScrollParent.Height > 0)
			{
				ScrollBarV.Maximum = OptionContainer.Height - ScrollParent.Height;
			}
			else
			{
				ScrollBarV.Maximum = 0;

				OptionContainer.SetBounds(0, 0, 192, OptionContainer.Height);
			}
		}

		private void ScrollBarV_Scroll(object sender, ScrollEventArgs e)
		{
			// A negative offset shifts the content up by the scroll value. The width stays fixed
			// at 192.
			OptionContainer.SetBounds(0, -e.NewValue, 192, OptionContainer.Height);
		}

		private void ScrollContainer_Paint(object sender, PaintEventArgs e)
		{
		}

		/// <summary>
		/// Draws a 1 px grey border inset by one pixel around the group-name panel.
		/// </summary>
		private void PanGroupName_Paint(object sender, PaintEventArgs e)
		{
			Graphics g = e.Graphics;
			using (Pen grayLinePen = new Pen(Color.FromArgb(143, 143, 143)))
			{
				g.DrawLine(grayLinePen,
					new Point(1, 1),
					new Point(PanGroupName.Width - 1, 1)
					);
				g.DrawLine(grayLinePen,
					new Point(PanGroupName.Width - 1, 1),
					new Point(PanGroupName.Width - 1, PanGroupName.Height - 1)
					);
				g.DrawLine(grayLinePen,
					new Point(PanGroupName.Width - 1, PanGroupName.Height - 1),
					new Point(1, PanGroupName.Height - 1)
					);
				g.DrawLine(grayLinePen,
					new Point(1, PanGroupName.Height - 1),
					new Point(1, 1)
					);
			}
		}


		#region Windows Form Designer generated code
		/// <summary>
		/// Clean up any resources being used.
		/// </summary>
		protected override void Dispose( bool disposing )
		{
			if( disposing && components != null )
			{
				components.Dispose();
			}
			base.Dispose( disposing );
		}

		/// <summary>
		/// Required method for Designer support - do not modify
		/// the contents of this method with the code editor.
		/// </summary>
		private void InitializeComponent()
		{
            this.FormBottom = new System.Windows.Forms.Panel();
            this.lblAlert = new System.Windows.Forms.Label();
            this.btnCancel = new CommonCustomControlLib.CustomTextButtonEx();
            this.btnOK = new CommonCustomControlLib.CustomTextButtonEx();
            this.OptionContainer = new System.Windows.Forms.FlowLayoutPanel();
            this.ScrollContainer = new System.Windows.Forms.TableLayoutPanel();
            this.ScrollBarV = new CommonCustomControlLib.CustomVScrollEx();
            this.ScrollParent = new System.Windows.Forms.Panel();
            this.lblGroupName = new System.Windows.Forms.Label();
            this.PanGroupName = new System.Windows.Forms.Panel();
            this.FormBottom.SuspendLayout();
            this.ScrollContainer.SuspendLayout();
            this.ScrollParent.SuspendLayout();
            this.PanGroupName.SuspendLayout();
            this.SuspendLayout();
            // 
            // titleBar
            // 
            this.titleBar.Size = new System.Drawing.Size(229, 33);
            // 
            // FormBottom
            // 
            this.FormBottom.BackColor = System.Drawing.Color.Transparent;
            this.FormBottom.Controls.Add(this.lblAlert);
            this.FormBottom.Controls.Add(this.btnCancel);
            this.FormBottom.Controls.Add(this.btnOK);
            this.FormBottom.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.FormBottom.Location = new System.Drawing.Point(0, 260);
            this.FormBottom.Margin = new System.Windows.Forms.Padding(6);
            this.FormBottom.Name = "FormBottom";
            this.FormBottom.Size = new System.Drawing.Size(229, 62);
            this.FormBottom.TabIndex = 0;
            // 
            // lblAlert
            // 
            this.lblAlert.Dock = System.Windows.Forms.DockStyle.Top;
            this.lblAlert.Font = new System.Drawing.Font("굴림", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(129)));
            this.lblAlert.ForeColor = System.Drawing.Color.Red;
            this.lblAlert.Location = new System.Drawing.Point(0, 0);
            this.lblAlert.Name = "lblAlert";
            this.lblAlert.Padding = new System.Windows.Forms.Padding(5, 3, 3, 3);
            this.lblAlert.Size = new System.Drawing.Size(229, 24);
            this.lblAlert.TabIndex = 2;
            this.lblAlert.Text = "하나이상 체크해 주세요";
            this.lblAlert.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.lblAlert.VisibleChanged += new System.EventHandler(this.lblAlert_VisibleChanged);
            // 
            // btnCancel
            // 
            this.btnCancel.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.btnCancel.ButtonState = CommonCustomControlLib.CustomTextButton.MenuButtonState.Normal;
            this.btnCancel.ButtonToggled = false;
            this.btnCancel.Location = new System.Drawing.Point(117, 27);
            this.btnCancel.ManualStateChange = false;
            this.btnCancel.Name = "btnCancel";
            this.btnCancel.Size = new System.Drawing.Size(75, 31);
            this.btnCancel.Style = 1;
            this.btnCancel.TabIndex = 1;
            this.btnCancel.Text = "닫기";
            this.btnCancel.TextBounds = new System.Drawing.Rectangle(0, 7, 28, 15);
            this.btnCancel.TransparentColor = System.Drawing.Color.Empty;
            this.btnCancel.UseVisualStyleBackColor = true;
            this.btnCancel.BtnClick += new System.EventHandler(this.btnCancel_Click);
            // 
            // btnOK
            // 
            this.btnOK.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.btnOK.ButtonState = CommonCustomControlLib.CustomTextButton.MenuButtonState.Normal;
            this.btnOK.ButtonToggled = false;
            this.btnOK.Location = new System.Drawing.Point(36, 27);
            this.btnOK.ManualStateChange = false;
            this.btnOK.Name = "btnOK";
            this.btnOK.Size = new System.Drawing.Size(75, 31);
            this.btnOK.Style = 1;
            this.btnOK.TabIndex = 0;
            this.btnOK.Text = "적용";
            this.btnOK.TextBounds = new System.Drawing.Rectangle(0, 7, 28, 15);
            this.btnOK.TransparentColor = System.Drawing.Color.Empty;
            this.btnOK.UseVisualStyleBackColor = true;
            this.btnOK.BtnClick += new System.EventHandler(this.btnOK_Click);
            // 
            // OptionContainer
            // 
            this.OptionContainer.AutoSize = true;
            this.OptionContainer.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
            this.OptionContainer.BackColor = System.Drawing.Color.Transparent;
            this.OptionContainer.FlowDirection = System.Windows.Forms.FlowDirection.TopDown;
            this.OptionContainer.Location = new System.Drawing.Point(0, 0);
            this.OptionContainer.Margin = new System.Windows.Forms.Padding(0);
            this.OptionContainer.Name = "OptionContainer";
            this.OptionContainer.Padding = new System.Windows.Forms.Padding(2);
            this.OptionContainer.Size = new System.Drawing.Size(4, 4);
            this.OptionContainer.TabIndex = 1;
            this.OptionContainer.ControlAdded += new System.Windows.Forms.ControlEventHandler(this.OptionContainer_ControlAdded);
            this.OptionContainer.Resize += new System.EventHandler(this.OptionContainer_Resize);
            // 
            // ScrollContainer
            // 
            this.ScrollContainer.ColumnCount = 2;
            this.ScrollContainer.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.ScrollContainer.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 13F));
            this.ScrollContainer.Controls.Add(this.ScrollBarV, 1, 0);
            this.ScrollContainer.Controls.Add(this.ScrollParent, 0, 0);
            this.ScrollContainer.Location = new System.Drawing.Point(15, 75);
            this.ScrollContainer.Margin = new System.Windows.Forms.Padding(0);
            this.ScrollContainer.Name = "ScrollContainer";
            this.ScrollContainer.RowCount = 1;
            this.ScrollContainer.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.ScrollContainer.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 20F));
            this.ScrollContainer.Size = new System.Drawing.Size(202, 203);
            this.ScrollContainer.TabIndex = 2;
            this.ScrollContainer.Paint += new System.Windows.Forms.PaintEventHandler(this.ScrollContainer_Paint);
            // 
            // ScrollBarV
            // 
            this.ScrollBarV.ChannelColor = System.Drawing.Color.FromArgb(((int)(((byte)(49)))), ((int)(((byte)(49)))), ((int)(((byte)(49)))));
            this.ScrollBarV.Dock = System.Windows.Forms.DockStyle.Fill;
            this.ScrollBarV.DownArrowImage = null;
            this.ScrollBarV.LargeChange = 1;
            this.ScrollBarV.Location = new System.Drawing.Point(189, 0);
            this.ScrollBarV.Margin = new System.Windows.Forms.Padding(0);
            this.ScrollBarV.Maximum = 100;
            this.ScrollBarV.Minimum = 0;
            this.ScrollBarV.Name = "ScrollBarV";
            this.ScrollBarV.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.ScrollBarV.ScrollAreaImage = global::DllNoticeViewMan.Properties.Resources.popup_scroll_area_bg;
            this.ScrollBarV.ScrollVisible = true;
            this.ScrollBarV.Size = new System.Drawing.Size(13, 203);
            this.ScrollBarV.SmallChange = ((uint)(1u));
            this.ScrollBarV.TabIndex = 2;
            this.ScrollBarV.ThumbBottomImage = global::DllNoticeViewMan.Properties.Resources.popup_scroll_control_bottom;
            this.ScrollBarV.ThumbBottomSpanImage = global::DllNoticeViewMan.Properties.Resources.popup_scroll_control_bg;
            this.ScrollBarV.ThumbMiddleImage = global::DllNoticeViewMan.Properties.Resources.popup_scroll_control_dot;
            this.ScrollBarV.ThumbShadowImage = global::DllNoticeViewMan.Properties.Resources.popup_scroll_control_bg;
            this.ScrollBarV.ThumbSizeRate = 1F;
            this.ScrollBarV.ThumbTop = 0;
            this.ScrollBarV.ThumbTopImage = global::DllNoticeViewMan.Properties.Resources.popup_scroll_control_top;
            this.ScrollBarV.ThumbTopSpanImage = global::DllNoticeViewMan.Properties.Resources.popup_scroll_control_bg;
            this.ScrollBarV.UpArrowImage = null;
            this.ScrollBarV.Value = 0;
            this.ScrollBarV.Scroll += new System.Windows.Forms.ScrollEventHandler(this.ScrollBarV_Scroll);
            // 
            // ScrollParent
            // 
            this.ScrollParent.BackColor = System.Drawing.Color.White;
            this.ScrollParent.Controls.Add(this.OptionContainer);
            this.ScrollParent.Dock = System.Windows.Forms.DockStyle.Fill;
            this.ScrollParent.Location = new System.Drawing.Point(1, 1);
            this.ScrollParent.Margin = new System.Windows.Forms.Padding(1);
            this.ScrollParent.Name = "ScrollParent";
            this.ScrollParent.Size = new System.Drawing.Size(187, 201);
            this.ScrollParent.TabIndex = 3;
            // 
            // lblGroupName
            // 
            this.lblGroupName.AutoSize = true;
            this.lblGroupName.Font = new System.Drawing.Font("Tahoma", 12F, System.Drawing.FontStyle.Bold);
            this.lblGroupName.Location = new System.Drawing.Point(42, 5);
            this.lblGroupName.Name = "lblGroupName";
            this.lblGroupName.Size = new System.Drawing.Size(110, 19);
            this.lblGroupName.TabIndex = 3;
            this.lblGroupName.Text = "Group Name";
            // 
            // PanGroupName
            // 
            this.PanGroupName.Controls.Add(this.lblGroupName);
            this.PanGroupName.Location = new System.Drawing.Point(13, 44);
            this.PanGroupName.Margin = new System.Windows.Forms.Padding(0);
            this.PanGroupName.Name = "PanGroupName";
            this.PanGroupName.Size = new System.Drawing.Size(205, 31);
            this.PanGroupName.TabIndex = 4;
            this.PanGroupName.Paint += new System.Windows.Forms.PaintEventHandler(this.PanGroupName_Paint);
            // 
            // OptionPopUp
            // 
            this.ClientSize = new System.Drawing.Size(229, 322);
            this.Controls.Add(this.PanGroupName);
            this.Controls.Add(this.ScrollContainer);
            this.Controls.Add(this.FormBottom);
            this.Location = new System.Drawing.Point(1, 30);
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "OptionPopUp";
            this.ShowIcon = false;
            this.TopMost = true;
            this.Load += new System.EventHandler(this.OptionPopUp_Load);
            this.VisibleChanged += new System.EventHandler(this.OptionPopUp_VisibleChanged);
            this.Paint += new System.Windows.Forms.PaintEventHandler(this.OptionPopUp_Paint);
            this.Controls.SetChildIndex(this.FormBottom, 0);
            this.Controls.SetChildIndex(this.titleBar, 0);
            this.Controls.SetChildIndex(this.ScrollContainer, 0);
            this.Controls.SetChildIndex(this.PanGroupName, 0);
            this.FormBottom.ResumeLayout(false);
            this.ScrollContainer.ResumeLayout(false);
            this.ScrollParent.ResumeLayout(false);
            this.ScrollParent.PerformLayout();
            this.PanGroupName.ResumeLayout(false);
            this.PanGroupName.PerformLayout();
            this.ResumeLayout(false);

		}
		#endregion

	}
}
