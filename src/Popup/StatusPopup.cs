namespace DllNoticeViewMan.Popup
{
    using System;
    using System.ComponentModel;
    using System.Drawing;
    using System.Windows.Forms;

    public class StatusPopup : Form
    {
        private const int WM_ACTIVATE = 0x0006;

        private const int WA_INACTIVE = 0;

        private IContainer components = null;

        private TableLayoutPanel tableLayoutPanel1;

        public StatusItem statusItem1;

        public StatusItem statusItem2;

        public StatusItem statusItem3;

        #region Events

        public event StatusLevelHandler StatusLevelSelected;
        #endregion

        public StatusPopup()
        {
            InitializeComponent();
        }
        protected override void WndProc(ref Message m)
        {
            switch (m.Msg)
            {
            case WM_ACTIVATE:
                if (m.LParam == statusItem1.Handle || m.LParam == statusItem2.Handle || 

                m.LParam == statusItem3.Handle)
                {
                    break;
                }
                if ((int)m.WParam == WA_INACTIVE)
                {
                    this.Hide();
                }
                base.WndProc(ref m);
                break;
            default:
                base.WndProc(ref m);
                break;
            }
        }
        public void SetItemText(string title1, string title2, string title3)
        {
            statusItem1.TitleText = title1;
            statusItem2.TitleText = title2;
            statusItem3.TitleText = title3;
        }
        public void SetLevelStatus(NOTICE_LEVEL_STATUS status)
        {
            if (status == NOTICE_LEVEL_STATUS.TO_DO)
            {
                statusItem1.IsChecked = true;
                statusItem2.IsChecked = false;
                statusItem3.IsChecked = false;
            }
            else if (status == NOTICE_LEVEL_STATUS.PROGRESS)
            {
                statusItem1.IsChecked = false;
                statusItem2.IsChecked = true;
                statusItem3.IsChecked = false;
            }
            else if (status == NOTICE_LEVEL_STATUS.FINISH)
            {
                statusItem1.IsChecked = false;
                statusItem2.IsChecked = false;
                statusItem3.IsChecked = true;
            }
        }
        private void statusItem1_Click(object sender, EventArgs e)
        {
            SetLevelStatus(NOTICE_LEVEL_STATUS.TO_DO);
            OnStatusLevelSelected(NOTICE_LEVEL_STATUS.TO_DO);
        }
        private void statusItem2_Click(object sender, EventArgs e)
        {
            SetLevelStatus(NOTICE_LEVEL_STATUS.PROGRESS);
            OnStatusLevelSelected(NOTICE_LEVEL_STATUS.PROGRESS);
        }
        private void statusItem3_Click(object sender, EventArgs e)
        {
            SetLevelStatus(NOTICE_LEVEL_STATUS.FINISH);
            OnStatusLevelSelected(NOTICE_LEVEL_STATUS.FINISH);
        }
        private void OnStatusLevelSelected(NOTICE_LEVEL_STATUS status)
        {
            if (StatusLevelSelected != null)
            {
                StatusLevelSelected(status);
            }
            this.Hide();
        }
        protected override void Dispose(bool disposing)
        {
            if (disposing && components != null)
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }
        private void InitializeComponent()
        {
            tableLayoutPanel1 = new TableLayoutPanel();

            statusItem1 = new StatusItem();
            statusItem2 = new StatusItem();
            statusItem3 = new StatusItem();
            tableLayoutPanel1.SuspendLayout();
            SuspendLayout();
            tableLayoutPanel1.Anchor = AnchorStyles.Top | AnchorStyles.Bottom | AnchorStyles.Left | AnchorStyles.Right;
            tableLayoutPanel1.ColumnCount = 1;
            tableLayoutPanel1.ColumnStyles.Add(new ColumnStyle(SizeType.Percent, 100f));
            tableLayoutPanel1.Controls.Add(statusItem1, 0, 0);
            tableLayoutPanel1.Controls.Add(statusItem2, 0, 1);
            tableLayoutPanel1.Controls.Add(statusItem3, 0, 2);
            tableLayoutPanel1.Location = new System.Drawing.Point(0, 0);
            tableLayoutPanel1.Margin = new Padding(0);
            tableLayoutPanel1.Name = "tableLayoutPanel1";
            tableLayoutPanel1.RowCount = 3;
            tableLayoutPanel1.RowStyles.Add(new RowStyle(SizeType.Absolute, 35f));
            tableLayoutPanel1.RowStyles.Add(new RowStyle(SizeType.Absolute, 35f));
            tableLayoutPanel1.RowStyles.Add(new RowStyle(SizeType.Absolute, 35f));
            tableLayoutPanel1.Size = new System.Drawing.Size(161, 105);
            tableLayoutPanel1.TabIndex = 6;

            statusItem1.BoxColor = System.Drawing.Color.FromArgb(250, 135, 0);
            statusItem1.Dock = DockStyle.Fill;
            statusItem1.IsChecked = false;
            statusItem1.Location = new System.Drawing.Point(1, 1);
            statusItem1.Margin = new Padding(1, 1, 1, 0);
            statusItem1.Name = "statusItem1";
            statusItem1.Size = new System.Drawing.Size(159, 34);
            statusItem1.TabIndex = 0;
            statusItem1.TitleText = "해야 할 일";
            statusItem1.Click += new System.EventHandler(statusItem1_Click);
            statusItem2.BoxColor = System.Drawing.Color.FromArgb(51, 191, 123);
            statusItem2.Dock = DockStyle.Fill;
            statusItem2.IsChecked = false;
            statusItem2.Location = new System.Drawing.Point(1, 36);
            statusItem2.Margin = new Padding(1, 1, 1, 0);
            statusItem2.Name = "statusItem2";
            statusItem2.Size = new System.Drawing.Size(159, 34);
            statusItem2.TabIndex = 1;
            statusItem2.TitleText = "해야 할 일";
            statusItem2.Click += new System.EventHandler(statusItem2_Click);
            statusItem3.BoxColor = System.Drawing.Color.FromArgb(93, 93, 93);
            statusItem3.Dock = DockStyle.Fill;
            statusItem3.IsChecked = false;
            statusItem3.Location = new System.Drawing.Point(1, 71);
            statusItem3.Margin = new Padding(1, 1, 1, 0);
            statusItem3.Name = "statusItem3";
            statusItem3.Size = new System.Drawing.Size(159, 34);
            statusItem3.TabIndex = 2;
            statusItem3.TitleText = "해야 할 일";
            statusItem3.Click += new System.EventHandler(statusItem3_Click);

            AutoScaleMode = AutoScaleMode.None;
            BackColor = System.Drawing.Color.FromArgb(143, 143, 143);
            base.ClientSize = new System.Drawing.Size(161, 107);
            Controls.Add(tableLayoutPanel1);
            FormBorderStyle = FormBorderStyle.None;
            base.Name = "StatusPopup";
            ShowInTaskbar = false;
            Text = "StatusPopup";
            TopMost = true;
            tableLayoutPanel1.ResumeLayout(false);
            ResumeLayout(false);
        }
    }
}
namespace DllNoticeViewMan.Properties
{
	using System;
	using System.CodeDom.Compiler;
	using System.ComponentModel;
	using System.Diagnostics;
	using System.Drawing;
	using System.Globalization;
	using System.Resources;
	using System.Runtime.CompilerServices;

	[DebuggerNonUserCode, GeneratedCode("System.Resources.Tools.StronglyTypedResourceBuilder", "4.0.0.0")]
	internal class Resources
	{
		private static ResourceManager resourceMan;

		private static CultureInfo resourceCulture;

		[EditorBrowsable(EditorBrowsableState.Advanced)]
		internal static ResourceManager ResourceManager
		{
			get
			{
				if (object.ReferenceEquals(Resources.resourceMan, null))
				{
					ResourceManager resourceManager = new ResourceManager("DllNoticeViewMan.Properties.Resources", typeof(Resources).Assembly);
					Resources.resourceMan = resourceManager;
				}
				return Resources.resourceMan;
			}
		}
		
		[EditorBrowsable(EditorBrowsableState.Advanced)]
		internal static CultureInfo Culture
		{
			get
			{
				return Resources.resourceCulture;
			}
			set
			{
				Resources.resourceCulture = value;
			}
		}
		
		internal static Bitmap Bottom_Group_setup
		{
			get
			{
				object @object = Resources.ResourceManager.GetObject("Bottom_Group_setup", Resources.resourceCulture);
				return (Bitmap)@object;
			}
		}
		
		internal static Bitmap header_livetab_delete_btn
		{
			get
			{
				object @object = Resources.ResourceManager.GetObject("header_livetab_delete_btn", Resources.resourceCulture);
				return (Bitmap)@object;
			}
		}
		
		internal static Icon dalbeRex
		{
			get
			{
				object @object = Resources.ResourceManager.GetObject("dalbeRex", Resources.resourceCulture);
				return (Icon)@object;
			}
		}
		
		internal static Bitmap item_delete_btn
		{
			get
			{
				object @object = Resources.ResourceManager.GetObject("item_delete_btn", Resources.resourceCulture);
				return (Bitmap)@object;
			}
		}
		
		internal static Bitmap List_search
		{
			get
			{
				object @object = Resources.ResourceManager.GetObject("List_search", Resources.resourceCulture);
				return (Bitmap)@object;
			}
		}
		
		internal static Bitmap List_Write
		{
			get
			{
				object @object = Resources.ResourceManager.GetObject("List_Write", Resources.resourceCulture);
				return (Bitmap)@object;
			}
		}
		
		internal static Bitmap minipopup_shedule_arrow_next
		{
			get
			{
				object @object = Resources.ResourceManager.GetObject("minipopup_shedule_arrow_next", Resources.resourceCulture);
				return (Bitmap)@object;
			}
		}
		
		internal static Bitmap minipopup_shedule_arrow_prev
		{
			get
			{
				object @object = Resources.ResourceManager.GetObject("minipopup_shedule_arrow_prev", Resources.resourceCulture);
				return (Bitmap)@object;
			}
		}
		
		internal static Bitmap New_icon
		{
			get
			{
				object @object = Resources.ResourceManager.GetObject("New_icon", Resources.resourceCulture);
				return (Bitmap)@object;
			}
		}
		
		internal static Bitmap new_number_0
		{
			get
			{
				object @object = Resources.ResourceManager.GetObject("new_number_0", Resources.resourceCulture);
				return (Bitmap)@object;
			}
		}
		
		internal static Bitmap new_number_00
		{
			get
			{
				object @object = Resources.ResourceManager.GetObject("new_number_00", Resources.resourceCulture);
				return (Bitmap)@object;
			}
		}
		
		internal static Bitmap new_number_99
		{
			get
			{
				object @object = Resources.ResourceManager.GetObject("new_number_99", Resources.resourceCulture);
				return (Bitmap)@object;
			}
		}
		
		internal static Bitmap popup_close_btn
		{
			get
			{
				object @object = Resources.ResourceManager.GetObject("popup_close_btn", Resources.resourceCulture);
				return (Bitmap)@object;
			}
		}
		
		internal static Bitmap popup_header_bg
		{
			get
			{
				object @object = Resources.ResourceManager.GetObject("popup_header_bg", Resources.resourceCulture);
				return (Bitmap)@object;
			}
		}
		
		internal static Bitmap popup_header_bg1
		{
			get
			{
				object @object = Resources.ResourceManager.GetObject("popup_header_bg1", Resources.resourceCulture);
				return (Bitmap)@object;
			}
		}
		
		internal static Bitmap popup_input_dropdown_btn
		{
			get
			{
				object @object = Resources.ResourceManager.GetObject("popup_input_dropdown_btn", Resources.resourceCulture);
				return (Bitmap)@object;
			}
		}
		
		internal static Bitmap popup_inputbox_center
		{
			get
			{
				object @object = Resources.ResourceManager.GetObject("popup_inputbox_center", Resources.resourceCulture);
				return (Bitmap)@object;
			}
		}
		
		internal static Bitmap popup_inputbox_left
		{
			get
			{
				object @object = Resources.ResourceManager.GetObject("popup_inputbox_left", Resources.resourceCulture);
				return (Bitmap)@object;
			}
		}
		
		internal static Bitmap popup_inputbox_right
		{
			get
			{
				object @object = Resources.ResourceManager.GetObject("popup_inputbox_right", Resources.resourceCulture);
				return (Bitmap)@object;
			}
		}
		
		internal static Bitmap popup_mini_btn
		{
			get
			{
				object @object = Resources.ResourceManager.GetObject("popup_mini_btn", Resources.resourceCulture);
				return (Bitmap)@object;
			}
		}
		
		internal static Bitmap popup_scroll_area_bg
		{
			get
			{
				object @object = Resources.ResourceManager.GetObject("popup_scroll_area_bg", Resources.resourceCulture);
				return (Bitmap)@object;
			}
		}
		
		internal static Bitmap popup_scroll_control_bg
		{
			get
			{
				object @object = Resources.ResourceManager.GetObject("popup_scroll_control_bg", Resources.resourceCulture);
				return (Bitmap)@object;
			}
		}
		
		internal static Bitmap popup_scroll_control_bottom
		{
			get
			{
				object @object = Resources.ResourceManager.GetObject("popup_scroll_control_bottom", Resources.resourceCulture);
				return (Bitmap)@object;
			}
		}
		
		internal static Bitmap popup_scroll_control_dot
		{
			get
			{
				object @object = Resources.ResourceManager.GetObject("popup_scroll_control_dot", Resources.resourceCulture);
				return (Bitmap)@object;
			}
		}
		
		internal static Bitmap popup_scroll_control_top
		{
			get
			{
				object @object = Resources.ResourceManager.GetObject("popup_scroll_control_top", Resources.resourceCulture);
				return (Bitmap)@object;
			}
		}
		
		internal static Bitmap Search_icon
		{
			get
			{
				object @object = Resources.ResourceManager.GetObject("Search_icon", Resources.resourceCulture);
				return (Bitmap)@object;
			}
		}
		
		internal static Bitmap tab_down
		{
			get
			{
				object @object = Resources.ResourceManager.GetObject("tab_down", Resources.resourceCulture);
				return (Bitmap)@object;
			}
		}
		
		internal static Bitmap tab_up
		{
			get
			{
				object @object = Resources.ResourceManager.GetObject("tab_up", Resources.resourceCulture);
				return (Bitmap)@object;
			}
		}
		
		internal static Bitmap Top_arrow_left
		{
			get
			{
				object @object = Resources.ResourceManager.GetObject("Top_arrow_left", Resources.resourceCulture);
				return (Bitmap)@object;
			}
		}
		
		internal static Bitmap Top_arrow_right
		{
			get
			{
				object @object = Resources.ResourceManager.GetObject("Top_arrow_right", Resources.resourceCulture);
				return (Bitmap)@object;
			}
		}
		
		internal static Bitmap Top_calendar
		{
			get
			{
				object @object = Resources.ResourceManager.GetObject("Top_calendar", Resources.resourceCulture);
				return (Bitmap)@object;
			}
		}
		
		internal static Bitmap Top_New
		{
			get
			{
				object @object = Resources.ResourceManager.GetObject("Top_New", Resources.resourceCulture);
				return (Bitmap)@object;
			}
		}
		
		internal static Bitmap Top_Today
		{
			get
			{
				object @object = Resources.ResourceManager.GetObject("Top_Today", Resources.resourceCulture);
				return (Bitmap)@object;
			}
		}
		
		internal static Bitmap top_window_bg
		{
			get
			{
				object @object = Resources.ResourceManager.GetObject("top_window_bg", Resources.resourceCulture);
				return (Bitmap)@object;
			}
		}
		
		internal static Bitmap top_window_bg_active
		{
			get
			{
				object @object = Resources.ResourceManager.GetObject("top_window_bg_active", Resources.resourceCulture);
				return (Bitmap)@object;
			}
		}
		
		internal static Bitmap top_window_bg_disactive
		{
			get
			{
				object @object = Resources.ResourceManager.GetObject("top_window_bg_disactive", Resources.resourceCulture);
				return (Bitmap)@object;
			}
		}
		
		internal static Bitmap window_close
		{
			get
			{
				object @object = Resources.ResourceManager.GetObject("window_close", Resources.resourceCulture);
				return (Bitmap)@object;
			}
		}
		
		internal static Bitmap window_close_dis
		{
			get
			{
				object @object = Resources.ResourceManager.GetObject("window_close_dis", Resources.resourceCulture);
				return (Bitmap)@object;
			}
		}
		
		internal static Bitmap window_max
		{
			get
			{
				object @object = Resources.ResourceManager.GetObject("window_max", Resources.resourceCulture);
				return (Bitmap)@object;
			}
		}
		
		internal static Bitmap window_max_dis
		{
			get
			{
				object @object = Resources.ResourceManager.GetObject("window_max_dis", Resources.resourceCulture);
				return (Bitmap)@object;
			}
		}
		
		internal static Bitmap window_mini
		{
			get
			{
				object @object = Resources.ResourceManager.GetObject("window_mini", Resources.resourceCulture);
				return (Bitmap)@object;
			}
		}
		
		internal static Bitmap window_mini_dis
		{
			get
			{
				object @object = Resources.ResourceManager.GetObject("window_mini_dis", Resources.resourceCulture);
				return (Bitmap)@object;
			}
		}

		internal Resources()
		{
		}
	}

}
namespace DllNoticeViewMan.Properties
{
	using System;
	using System.CodeDom.Compiler;
	using System.Configuration;
	using System.Diagnostics;
	using System.Runtime.CompilerServices;

	[GeneratedCode("Microsoft.VisualStudio.Editors.SettingsDesigner.SettingsSingleFileGenerator", "11.0.0.0")]
	internal sealed class Settings : ApplicationSettingsBase
	{
		private static Settings defaultInstance = (Settings)SettingsBase.Synchronized(new Settings());
		
		public static Settings Default
		{
			get
			{
				return Settings.defaultInstance;
			}
		}


		public Settings()
		{
		}
	}

}
namespace DllNoticeViewMan
{
	using System;
	using System.Drawing;

	public enum NOTICE_INPUT_MODE
	{
		NONE,
		NEW,
		ADD,
		UPDATE
	}

	public enum NOTICE_LEVEL_STATUS
	{
		TO_DO = 1,
		PROGRESS,
		FINISH
	}

	public enum NOTICE_LIST_TYPE
	{
		DAY,
		MONTH,
		NEW,
		SEARCH
	}

}
namespace DllNoticeViewMan.Popup
{
    public delegate void StatusLevelHandler(NOTICE_LEVEL_STATUS status);
}
