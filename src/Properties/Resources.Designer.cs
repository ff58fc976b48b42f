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
