namespace Support
{
	[global::System.Diagnostics.DebuggerNonUserCode]
	[global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Resources.Tools.StronglyTypedResourceBuilder", "4.0.0.0")]
	/// <summary>
	///   A strongly-typed resource class, for looking up localized strings, etc.
	/// </summary>
	internal sealed class ImageResources
	{
		private static global::System.Resources.ResourceManager resourceMan;

		private static global::System.Globalization.CultureInfo resourceCulture;

		/// <summary>
		///   Returns the cached ResourceManager instance used by this class.
		/// </summary>
		[global::System.ComponentModel.EditorBrowsableAttribute(global::System.ComponentModel.EditorBrowsableState.Advanced)]
		internal static global::System.Resources.ResourceManager ResourceManager
		{
			get
			{
				if ((ImageResources.resourceMan == null ? 1 : 0) != Constants.ReadConstant(255776))
				{
					global::System.Resources.ResourceManager resourceManager = new global::System.Resources.ResourceManager(ResourceStrings.ReadString(250066), typeof(ImageResources).Assembly);
					ImageResources.resourceMan = resourceManager;
				}
				return ImageResources.resourceMan;
			}
		}

		/// <summary>
		///   Overrides the current thread's CurrentUICulture property for all
		///   resource lookups using this strongly typed resource class.
		/// </summary>
		[global::System.ComponentModel.EditorBrowsableAttribute(global::System.ComponentModel.EditorBrowsableState.Advanced)]
		internal static global::System.Globalization.CultureInfo Culture
		{
			get
			{
				return ImageResources.resourceCulture;
			}
			set
			{
				ImageResources.resourceCulture = value;
			}
		}

		internal static global::System.Drawing.Bitmap BanBar
		{
			get
			{
				object obj = ImageResources.ResourceManager.GetObject(ResourceStrings.ReadString(250075), ImageResources.resourceCulture);
				return (global::System.Drawing.Bitmap)obj;
			}
		}

		internal static global::System.Drawing.Bitmap Picture
		{
			get
			{
				object obj = ImageResources.ResourceManager.GetObject(ResourceStrings.ReadString(250108), ImageResources.resourceCulture);
				return (global::System.Drawing.Bitmap)obj;
			}
		}

		internal static global::System.Drawing.Bitmap accept_icon_48x48px_387
		{
			get
			{
				object obj = ImageResources.ResourceManager.GetObject(ResourceStrings.ReadString(250111), ImageResources.resourceCulture);
				return (global::System.Drawing.Bitmap)obj;
			}
		}

		internal static global::System.Drawing.Bitmap accept_icon_48x48px_3871
		{
			get
			{
				object obj = ImageResources.ResourceManager.GetObject(ResourceStrings.ReadString(250158), ImageResources.resourceCulture);
				return (global::System.Drawing.Bitmap)obj;
			}
		}

		internal static global::System.Drawing.Bitmap add_icon_48x48px_3884
		{
			get
			{
				object obj = ImageResources.ResourceManager.GetObject(ResourceStrings.ReadString(250207), ImageResources.resourceCulture);
				return (global::System.Drawing.Bitmap)obj;
			}
		}

		internal static global::System.Drawing.Bitmap add_list_26
		{
			get
			{
				object obj = ImageResources.ResourceManager.GetObject(ResourceStrings.ReadString(250250), ImageResources.resourceCulture);
				return (global::System.Drawing.Bitmap)obj;
			}
		}

		internal static global::System.Drawing.Bitmap Adobe_Acrobat_Reader
		{
			get
			{
				object obj = ImageResources.ResourceManager.GetObject(ResourceStrings.ReadString(250273), ImageResources.resourceCulture);
				return (global::System.Drawing.Bitmap)obj;
			}
		}

		internal static global::System.Drawing.Bitmap Adobe_Acrobat_Reader1
		{
			get
			{
				object obj = ImageResources.ResourceManager.GetObject(ResourceStrings.ReadString(250314), ImageResources.resourceCulture);
				return (global::System.Drawing.Bitmap)obj;
			}
		}

		internal static global::System.Drawing.Bitmap Adobe_Acrobat_Reader2
		{
			get
			{
				object obj = ImageResources.ResourceManager.GetObject(ResourceStrings.ReadString(250357), ImageResources.resourceCulture);
				return (global::System.Drawing.Bitmap)obj;
			}
		}

		internal static global::System.Drawing.Bitmap Adobe_Acrobat_Reader3
		{
			get
			{
				object obj = ImageResources.ResourceManager.GetObject(ResourceStrings.ReadString(250400), ImageResources.resourceCulture);
				return (global::System.Drawing.Bitmap)obj;
			}
		}

		internal static global::System.Drawing.Bitmap Aero_WinFlip_3D
		{
			get
			{
				object obj = ImageResources.ResourceManager.GetObject(ResourceStrings.ReadString(250443), ImageResources.resourceCulture);
				return (global::System.Drawing.Bitmap)obj;
			}
		}

		internal static global::System.Drawing.Bitmap Aero_WinFlip_3D1
		{
			get
			{
				object obj = ImageResources.ResourceManager.GetObject(ResourceStrings.ReadString(250474), ImageResources.resourceCulture);
				return (global::System.Drawing.Bitmap)obj;
			}
		}

		internal static global::System.Drawing.Bitmap Aimp
		{
			get
			{
				object obj = ImageResources.ResourceManager.GetObject(ResourceStrings.ReadString(250507), ImageResources.resourceCulture);
				return (global::System.Drawing.Bitmap)obj;
			}
		}

		internal static global::System.Drawing.Bitmap Android_Smartphone
		{
			get
			{
				object obj = ImageResources.ResourceManager.GetObject(ResourceStrings.ReadString(250516), ImageResources.resourceCulture);
				return (global::System.Drawing.Bitmap)obj;
			}
		}

		internal static global::System.Drawing.Bitmap Apple
		{
			get
			{
				object obj = ImageResources.ResourceManager.GetObject(ResourceStrings.ReadString(250553), ImageResources.resourceCulture);
				return (global::System.Drawing.Bitmap)obj;
			}
		}

		internal static global::System.Drawing.Bitmap audio_wave2_26
		{
			get
			{
				object obj = ImageResources.ResourceManager.GetObject(ResourceStrings.ReadString(250564), ImageResources.resourceCulture);
				return (global::System.Drawing.Bitmap)obj;
			}
		}

		internal static global::System.Drawing.Bitmap average2_26
		{
			get
			{
				object obj = ImageResources.ResourceManager.GetObject(ResourceStrings.ReadString(250593), ImageResources.resourceCulture);
				return (global::System.Drawing.Bitmap)obj;
			}
		}

		internal static global::System.Drawing.Bitmap B183Barstool_C47Bar_talbe
		{
			get
			{
				object obj = ImageResources.ResourceManager.GetObject(ResourceStrings.ReadString(250616), ImageResources.resourceCulture);
				return (global::System.Drawing.Bitmap)obj;
			}
		}

		internal static global::System.Drawing.Bitmap Bejeweled
		{
			get
			{
				object obj = ImageResources.ResourceManager.GetObject(ResourceStrings.ReadString(250667), ImageResources.resourceCulture);
				return (global::System.Drawing.Bitmap)obj;
			}
		}

		internal static global::System.Drawing.Bitmap bill_26
		{
			get
			{
				object obj = ImageResources.ResourceManager.GetObject(ResourceStrings.ReadString(250686), ImageResources.resourceCulture);
				return (global::System.Drawing.Bitmap)obj;
			}
		}

		internal static global::System.Drawing.Bitmap bill_261
		{
			get
			{
				object obj = ImageResources.ResourceManager.GetObject(ResourceStrings.ReadString(250701), ImageResources.resourceCulture);
				return (global::System.Drawing.Bitmap)obj;
			}
		}

		internal static global::System.Drawing.Bitmap Bluetooth
		{
			get
			{
				object obj = ImageResources.ResourceManager.GetObject(ResourceStrings.ReadString(250718), ImageResources.resourceCulture);
				return (global::System.Drawing.Bitmap)obj;
			}
		}

		internal static global::System.Drawing.Bitmap Bookmarks_alt
		{
			get
			{
				object obj = ImageResources.ResourceManager.GetObject(ResourceStrings.ReadString(250737), ImageResources.resourceCulture);
				return (global::System.Drawing.Bitmap)obj;
			}
		}

		internal static global::System.Drawing.Bitmap box2_26
		{
			get
			{
				object obj = ImageResources.ResourceManager.GetObject(ResourceStrings.ReadString(250764), ImageResources.resourceCulture);
				return (global::System.Drawing.Bitmap)obj;
			}
		}

		internal static global::System.Drawing.Bitmap business_contact_26
		{
			get
			{
				object obj = ImageResources.ResourceManager.GetObject(ResourceStrings.ReadString(250779), ImageResources.resourceCulture);
				return (global::System.Drawing.Bitmap)obj;
			}
		}

		internal static global::System.Drawing.Bitmap Calculator
		{
			get
			{
				object obj = ImageResources.ResourceManager.GetObject(ResourceStrings.ReadString(250818), ImageResources.resourceCulture);
				return (global::System.Drawing.Bitmap)obj;
			}
		}

		internal static global::System.Drawing.Bitmap Calculator1
		{
			get
			{
				object obj = ImageResources.ResourceManager.GetObject(ResourceStrings.ReadString(250839), ImageResources.resourceCulture);
				return (global::System.Drawing.Bitmap)obj;
			}
		}

		internal static global::System.Drawing.Bitmap Calendar
		{
			get
			{
				object obj = ImageResources.ResourceManager.GetObject(ResourceStrings.ReadString(250862), ImageResources.resourceCulture);
				return (global::System.Drawing.Bitmap)obj;
			}
		}

		internal static global::System.Drawing.Bitmap Camtasia_Studio
		{
			get
			{
				object obj = ImageResources.ResourceManager.GetObject(ResourceStrings.ReadString(250879), ImageResources.resourceCulture);
				return (global::System.Drawing.Bitmap)obj;
			}
		}

		internal static global::System.Drawing.Bitmap check_book_26
		{
			get
			{
				object obj = ImageResources.ResourceManager.GetObject(ResourceStrings.ReadString(250910), ImageResources.resourceCulture);
				return (global::System.Drawing.Bitmap)obj;
			}
		}

		internal static global::System.Drawing.Bitmap Chrome_Web_Store
		{
			get
			{
				object obj = ImageResources.ResourceManager.GetObject(ResourceStrings.ReadString(250937), ImageResources.resourceCulture);
				return (global::System.Drawing.Bitmap)obj;
			}
		}

		internal static global::System.Drawing.Bitmap collaboration_26
		{
			get
			{
				object obj = ImageResources.ResourceManager.GetObject(ResourceStrings.ReadString(250970), ImageResources.resourceCulture);
				return (global::System.Drawing.Bitmap)obj;
			}
		}

		internal static global::System.Drawing.Bitmap Command_Prompt
		{
			get
			{
				object obj = ImageResources.ResourceManager.GetObject(ResourceStrings.ReadString(251003), ImageResources.resourceCulture);
				return (global::System.Drawing.Bitmap)obj;
			}
		}

		internal static global::System.Drawing.Bitmap conference_26
		{
			get
			{
				object obj = ImageResources.ResourceManager.GetObject(ResourceStrings.ReadString(251032), ImageResources.resourceCulture);
				return (global::System.Drawing.Bitmap)obj;
			}
		}

		internal static global::System.Drawing.Bitmap Control_Panel
		{
			get
			{
				object obj = ImageResources.ResourceManager.GetObject(ResourceStrings.ReadString(251059), ImageResources.resourceCulture);
				return (global::System.Drawing.Bitmap)obj;
			}
		}

		internal static global::System.Drawing.Bitmap Control_Panel1
		{
			get
			{
				object obj = ImageResources.ResourceManager.GetObject(ResourceStrings.ReadString(251086), ImageResources.resourceCulture);
				return (global::System.Drawing.Bitmap)obj;
			}
		}

		internal static global::System.Drawing.Bitmap delete_database_26
		{
			get
			{
				object obj = ImageResources.ResourceManager.GetObject(ResourceStrings.ReadString(251115), ImageResources.resourceCulture);
				return (global::System.Drawing.Bitmap)obj;
			}
		}

		internal static global::System.Drawing.Bitmap delivery_food_26
		{
			get
			{
				object obj = ImageResources.ResourceManager.GetObject(ResourceStrings.ReadString(251152), ImageResources.resourceCulture);
				return (global::System.Drawing.Bitmap)obj;
			}
		}

		internal static global::System.Drawing.Bitmap department_26
		{
			get
			{
				object obj = ImageResources.ResourceManager.GetObject(ResourceStrings.ReadString(251185), ImageResources.resourceCulture);
				return (global::System.Drawing.Bitmap)obj;
			}
		}

		internal static global::System.Drawing.Bitmap Desktop
		{
			get
			{
				object obj = ImageResources.ResourceManager.GetObject(ResourceStrings.ReadString(251212), ImageResources.resourceCulture);
				return (global::System.Drawing.Bitmap)obj;
			}
		}

		internal static global::System.Drawing.Bitmap diploma1_26
		{
			get
			{
				object obj = ImageResources.ResourceManager.GetObject(ResourceStrings.ReadString(251227), ImageResources.resourceCulture);
				return (global::System.Drawing.Bitmap)obj;
			}
		}

		internal static global::System.Drawing.Bitmap diploma2_26
		{
			get
			{
				object obj = ImageResources.ResourceManager.GetObject(ResourceStrings.ReadString(251250), ImageResources.resourceCulture);
				return (global::System.Drawing.Bitmap)obj;
			}
		}

		internal static global::System.Drawing.Bitmap discount_26
		{
			get
			{
				object obj = ImageResources.ResourceManager.GetObject(ResourceStrings.ReadString(251273), ImageResources.resourceCulture);
				return (global::System.Drawing.Bitmap)obj;
			}
		}

		internal static global::System.Drawing.Bitmap display_26
		{
			get
			{
				object obj = ImageResources.ResourceManager.GetObject(ResourceStrings.ReadString(251296), ImageResources.resourceCulture);
				return (global::System.Drawing.Bitmap)obj;
			}
		}

		internal static global::System.Drawing.Bitmap Documents
		{
			get
			{
				object obj = ImageResources.ResourceManager.GetObject(ResourceStrings.ReadString(251317), ImageResources.resourceCulture);
				return (global::System.Drawing.Bitmap)obj;
			}
		}

		internal static global::System.Drawing.Bitmap Documents_Library
		{
			get
			{
				object obj = ImageResources.ResourceManager.GetObject(ResourceStrings.ReadString(251336), ImageResources.resourceCulture);
				return (global::System.Drawing.Bitmap)obj;
			}
		}

		internal static global::System.Drawing.Bitmap Documents_Library1
		{
			get
			{
				object obj = ImageResources.ResourceManager.GetObject(ResourceStrings.ReadString(251371), ImageResources.resourceCulture);
				return (global::System.Drawing.Bitmap)obj;
			}
		}

		internal static global::System.Drawing.Bitmap Documents_Library2
		{
			get
			{
				object obj = ImageResources.ResourceManager.GetObject(ResourceStrings.ReadString(251408), ImageResources.resourceCulture);
				return (global::System.Drawing.Bitmap)obj;
			}
		}

		internal static global::System.Drawing.Bitmap Documents_Library3
		{
			get
			{
				object obj = ImageResources.ResourceManager.GetObject(ResourceStrings.ReadString(251445), ImageResources.resourceCulture);
				return (global::System.Drawing.Bitmap)obj;
			}
		}

		internal static global::System.Drawing.Bitmap dossier_folder_26
		{
			get
			{
				object obj = ImageResources.ResourceManager.GetObject(ResourceStrings.ReadString(251482), ImageResources.resourceCulture);
				return (global::System.Drawing.Bitmap)obj;
			}
		}

		internal static global::System.Drawing.Bitmap Dropbox
		{
			get
			{
				object obj = ImageResources.ResourceManager.GetObject(ResourceStrings.ReadString(251517), ImageResources.resourceCulture);
				return (global::System.Drawing.Bitmap)obj;
			}
		}

		internal static global::System.Drawing.Bitmap excel_logo_26
		{
			get
			{
				object obj = ImageResources.ResourceManager.GetObject(ResourceStrings.ReadString(251532), ImageResources.resourceCulture);
				return (global::System.Drawing.Bitmap)obj;
			}
		}

		internal static global::System.Drawing.Bitmap Explorer
		{
			get
			{
				object obj = ImageResources.ResourceManager.GetObject(ResourceStrings.ReadString(251559), ImageResources.resourceCulture);
				return (global::System.Drawing.Bitmap)obj;
			}
		}

		internal static global::System.Drawing.Bitmap Explorer_alt
		{
			get
			{
				object obj = ImageResources.ResourceManager.GetObject(ResourceStrings.ReadString(251576), ImageResources.resourceCulture);
				return (global::System.Drawing.Bitmap)obj;
			}
		}

		internal static global::System.Drawing.Bitmap Explorer1
		{
			get
			{
				object obj = ImageResources.ResourceManager.GetObject(ResourceStrings.ReadString(251601), ImageResources.resourceCulture);
				return (global::System.Drawing.Bitmap)obj;
			}
		}

		internal static global::System.Drawing.Bitmap Expose
		{
			get
			{
				object obj = ImageResources.ResourceManager.GetObject(ResourceStrings.ReadString(251620), ImageResources.resourceCulture);
				return (global::System.Drawing.Bitmap)obj;
			}
		}

		internal static global::System.Drawing.Bitmap Expose1
		{
			get
			{
				object obj = ImageResources.ResourceManager.GetObject(ResourceStrings.ReadString(251633), ImageResources.resourceCulture);
				return (global::System.Drawing.Bitmap)obj;
			}
		}

		internal static global::System.Drawing.Bitmap filled_box_26
		{
			get
			{
				object obj = ImageResources.ResourceManager.GetObject(ResourceStrings.ReadString(251648), ImageResources.resourceCulture);
				return (global::System.Drawing.Bitmap)obj;
			}
		}

		internal static global::System.Drawing.Bitmap finger_and_thumb_26
		{
			get
			{
				object obj = ImageResources.ResourceManager.GetObject(ResourceStrings.ReadString(251675), ImageResources.resourceCulture);
				return (global::System.Drawing.Bitmap)obj;
			}
		}

		internal static global::System.Drawing.Bitmap Games
		{
			get
			{
				object obj = ImageResources.ResourceManager.GetObject(ResourceStrings.ReadString(251714), ImageResources.resourceCulture);
				return (global::System.Drawing.Bitmap)obj;
			}
		}

		internal static global::System.Drawing.Bitmap Games_alt_2
		{
			get
			{
				object obj = ImageResources.ResourceManager.GetObject(ResourceStrings.ReadString(251725), ImageResources.resourceCulture);
				return (global::System.Drawing.Bitmap)obj;
			}
		}

		internal static global::System.Drawing.Bitmap gg
		{
			get
			{
				object obj = ImageResources.ResourceManager.GetObject(ResourceStrings.ReadString(251748), ImageResources.resourceCulture);
				return (global::System.Drawing.Bitmap)obj;
			}
		}

		internal static global::System.Drawing.Bitmap Google_alt_1
		{
			get
			{
				object obj = ImageResources.ResourceManager.GetObject(ResourceStrings.ReadString(251753), ImageResources.resourceCulture);
				return (global::System.Drawing.Bitmap)obj;
			}
		}

		internal static global::System.Drawing.Bitmap Google_Desktop
		{
			get
			{
				object obj = ImageResources.ResourceManager.GetObject(ResourceStrings.ReadString(251778), ImageResources.resourceCulture);
				return (global::System.Drawing.Bitmap)obj;
			}
		}

		internal static global::System.Drawing.Bitmap Google_Docs
		{
			get
			{
				object obj = ImageResources.ResourceManager.GetObject(ResourceStrings.ReadString(251807), ImageResources.resourceCulture);
				return (global::System.Drawing.Bitmap)obj;
			}
		}

		internal static global::System.Drawing.Bitmap google_groups_copyrighted_26
		{
			get
			{
				object obj = ImageResources.ResourceManager.GetObject(ResourceStrings.ReadString(251830), ImageResources.resourceCulture);
				return (global::System.Drawing.Bitmap)obj;
			}
		}

		internal static global::System.Drawing.Bitmap google_news_copyrighted_26
		{
			get
			{
				object obj = ImageResources.ResourceManager.GetObject(ResourceStrings.ReadString(251887), ImageResources.resourceCulture);
				return (global::System.Drawing.Bitmap)obj;
			}
		}

		internal static global::System.Drawing.Bitmap Google_Picasa
		{
			get
			{
				object obj = ImageResources.ResourceManager.GetObject(ResourceStrings.ReadString(251940), ImageResources.resourceCulture);
				return (global::System.Drawing.Bitmap)obj;
			}
		}

		internal static global::System.Drawing.Bitmap Google_Places
		{
			get
			{
				object obj = ImageResources.ResourceManager.GetObject(ResourceStrings.ReadString(251967), ImageResources.resourceCulture);
				return (global::System.Drawing.Bitmap)obj;
			}
		}

		internal static global::System.Drawing.Bitmap Google_Play
		{
			get
			{
				object obj = ImageResources.ResourceManager.GetObject(ResourceStrings.ReadString(251994), ImageResources.resourceCulture);
				return (global::System.Drawing.Bitmap)obj;
			}
		}

		internal static global::System.Drawing.Bitmap google_web_search_copyrighted_26
		{
			get
			{
				object obj = ImageResources.ResourceManager.GetObject(ResourceStrings.ReadString(252017), ImageResources.resourceCulture);
				return (global::System.Drawing.Bitmap)obj;
			}
		}

		internal static global::System.Drawing.Bitmap grid_26
		{
			get
			{
				object obj = ImageResources.ResourceManager.GetObject(ResourceStrings.ReadString(252082), ImageResources.resourceCulture);
				return (global::System.Drawing.Bitmap)obj;
			}
		}

		internal static global::System.Drawing.Bitmap GrooveShark
		{
			get
			{
				object obj = ImageResources.ResourceManager.GetObject(ResourceStrings.ReadString(252097), ImageResources.resourceCulture);
				return (global::System.Drawing.Bitmap)obj;
			}
		}

		internal static global::System.Drawing.Bitmap group_26
		{
			get
			{
				object obj = ImageResources.ResourceManager.GetObject(ResourceStrings.ReadString(252120), ImageResources.resourceCulture);
				return (global::System.Drawing.Bitmap)obj;
			}
		}

		internal static global::System.Drawing.Bitmap Groups
		{
			get
			{
				object obj = ImageResources.ResourceManager.GetObject(ResourceStrings.ReadString(252137), ImageResources.resourceCulture);
				return (global::System.Drawing.Bitmap)obj;
			}
		}

		internal static global::System.Drawing.Bitmap Groups1
		{
			get
			{
				object obj = ImageResources.ResourceManager.GetObject(ResourceStrings.ReadString(252150), ImageResources.resourceCulture);
				return (global::System.Drawing.Bitmap)obj;
			}
		}

		internal static global::System.Drawing.Bitmap handshake_26
		{
			get
			{
				object obj = ImageResources.ResourceManager.GetObject(ResourceStrings.ReadString(252165), ImageResources.resourceCulture);
				return (global::System.Drawing.Bitmap)obj;
			}
		}

		internal static global::System.Drawing.Bitmap Homegroup
		{
			get
			{
				object obj = ImageResources.ResourceManager.GetObject(ResourceStrings.ReadString(252190), ImageResources.resourceCulture);
				return (global::System.Drawing.Bitmap)obj;
			}
		}

		internal static global::System.Drawing.Bitmap iCal
		{
			get
			{
				object obj = ImageResources.ResourceManager.GetObject(ResourceStrings.ReadString(252209), ImageResources.resourceCulture);
				return (global::System.Drawing.Bitmap)obj;
			}
		}

		internal static global::System.Drawing.Bitmap invoice_26
		{
			get
			{
				object obj = ImageResources.ResourceManager.GetObject(ResourceStrings.ReadString(252218), ImageResources.resourceCulture);
				return (global::System.Drawing.Bitmap)obj;
			}
		}

		internal static global::System.Drawing.Bitmap leave_26
		{
			get
			{
				object obj = ImageResources.ResourceManager.GetObject(ResourceStrings.ReadString(252239), ImageResources.resourceCulture);
				return (global::System.Drawing.Bitmap)obj;
			}
		}

		internal static global::System.Drawing.Bitmap Libraries
		{
			get
			{
				object obj = ImageResources.ResourceManager.GetObject(ResourceStrings.ReadString(252256), ImageResources.resourceCulture);
				return (global::System.Drawing.Bitmap)obj;
			}
		}

		internal static global::System.Drawing.Bitmap library_26
		{
			get
			{
				object obj = ImageResources.ResourceManager.GetObject(ResourceStrings.ReadString(252275), ImageResources.resourceCulture);
				return (global::System.Drawing.Bitmap)obj;
			}
		}

		internal static global::System.Drawing.Bitmap Live_Mail
		{
			get
			{
				object obj = ImageResources.ResourceManager.GetObject(ResourceStrings.ReadString(252296), ImageResources.resourceCulture);
				return (global::System.Drawing.Bitmap)obj;
			}
		}

		internal static global::System.Drawing.Bitmap Live_Messenger
		{
			get
			{
				object obj = ImageResources.ResourceManager.GetObject(ResourceStrings.ReadString(252315), ImageResources.resourceCulture);
				return (global::System.Drawing.Bitmap)obj;
			}
		}

		internal static global::System.Drawing.Bitmap Live_Messenger_alt_1
		{
			get
			{
				object obj = ImageResources.ResourceManager.GetObject(ResourceStrings.ReadString(252344), ImageResources.resourceCulture);
				return (global::System.Drawing.Bitmap)obj;
			}
		}

		internal static global::System.Drawing.Bitmap Live_Messenger_alt_2
		{
			get
			{
				object obj = ImageResources.ResourceManager.GetObject(ResourceStrings.ReadString(252385), ImageResources.resourceCulture);
				return (global::System.Drawing.Bitmap)obj;
			}
		}

		internal static global::System.Drawing.Bitmap Live_Sync
		{
			get
			{
				object obj = ImageResources.ResourceManager.GetObject(ResourceStrings.ReadString(252426), ImageResources.resourceCulture);
				return (global::System.Drawing.Bitmap)obj;
			}
		}

		internal static global::System.Drawing.Bitmap Magnifier
		{
			get
			{
				object obj = ImageResources.ResourceManager.GetObject(ResourceStrings.ReadString(252445), ImageResources.resourceCulture);
				return (global::System.Drawing.Bitmap)obj;
			}
		}

		internal static global::System.Drawing.Bitmap Messaging_alt
		{
			get
			{
				object obj = ImageResources.ResourceManager.GetObject(ResourceStrings.ReadString(252464), ImageResources.resourceCulture);
				return (global::System.Drawing.Bitmap)obj;
			}
		}

		internal static global::System.Drawing.Bitmap move_by_trolley_26
		{
			get
			{
				object obj = ImageResources.ResourceManager.GetObject(ResourceStrings.ReadString(252491), ImageResources.resourceCulture);
				return (global::System.Drawing.Bitmap)obj;
			}
		}

		internal static global::System.Drawing.Bitmap MovieMaker
		{
			get
			{
				object obj = ImageResources.ResourceManager.GetObject(ResourceStrings.ReadString(252528), ImageResources.resourceCulture);
				return (global::System.Drawing.Bitmap)obj;
			}
		}

		internal static global::System.Drawing.Bitmap multicast_26
		{
			get
			{
				object obj = ImageResources.ResourceManager.GetObject(ResourceStrings.ReadString(252549), ImageResources.resourceCulture);
				return (global::System.Drawing.Bitmap)obj;
			}
		}

		internal static global::System.Drawing.Bitmap multiple_input_26
		{
			get
			{
				object obj = ImageResources.ResourceManager.GetObject(ResourceStrings.ReadString(252574), ImageResources.resourceCulture);
				return (global::System.Drawing.Bitmap)obj;
			}
		}

		internal static global::System.Drawing.Bitmap My_Apps
		{
			get
			{
				object obj = ImageResources.ResourceManager.GetObject(ResourceStrings.ReadString(252609), ImageResources.resourceCulture);
				return (global::System.Drawing.Bitmap)obj;
			}
		}

		internal static global::System.Drawing.Bitmap myspace_26
		{
			get
			{
				object obj = ImageResources.ResourceManager.GetObject(ResourceStrings.ReadString(252624), ImageResources.resourceCulture);
				return (global::System.Drawing.Bitmap)obj;
			}
		}

		internal static global::System.Drawing.Bitmap myspace_alt
		{
			get
			{
				object obj = ImageResources.ResourceManager.GetObject(ResourceStrings.ReadString(252645), ImageResources.resourceCulture);
				return (global::System.Drawing.Bitmap)obj;
			}
		}

		internal static global::System.Drawing.Bitmap Nokia_Suite
		{
			get
			{
				object obj = ImageResources.ResourceManager.GetObject(ResourceStrings.ReadString(252668), ImageResources.resourceCulture);
				return (global::System.Drawing.Bitmap)obj;
			}
		}

		internal static global::System.Drawing.Bitmap Notepad
		{
			get
			{
				object obj = ImageResources.ResourceManager.GetObject(ResourceStrings.ReadString(252691), ImageResources.resourceCulture);
				return (global::System.Drawing.Bitmap)obj;
			}
		}

		internal static global::System.Drawing.Bitmap Notifications
		{
			get
			{
				object obj = ImageResources.ResourceManager.GetObject(ResourceStrings.ReadString(252706), ImageResources.resourceCulture);
				return (global::System.Drawing.Bitmap)obj;
			}
		}

		internal static global::System.Drawing.Bitmap Notifications1
		{
			get
			{
				object obj = ImageResources.ResourceManager.GetObject(ResourceStrings.ReadString(252733), ImageResources.resourceCulture);
				return (global::System.Drawing.Bitmap)obj;
			}
		}

		internal static global::System.Drawing.Bitmap one_note_logo_26
		{
			get
			{
				object obj = ImageResources.ResourceManager.GetObject(ResourceStrings.ReadString(252762), ImageResources.resourceCulture);
				return (global::System.Drawing.Bitmap)obj;
			}
		}

		internal static global::System.Drawing.Bitmap organization_26
		{
			get
			{
				object obj = ImageResources.ResourceManager.GetObject(ResourceStrings.ReadString(252795), ImageResources.resourceCulture);
				return (global::System.Drawing.Bitmap)obj;
			}
		}

		internal static global::System.Drawing.Bitmap organization_261
		{
			get
			{
				object obj = ImageResources.ResourceManager.GetObject(ResourceStrings.ReadString(252826), ImageResources.resourceCulture);
				return (global::System.Drawing.Bitmap)obj;
			}
		}

		internal static global::System.Drawing.Bitmap Origins
		{
			get
			{
				object obj = ImageResources.ResourceManager.GetObject(ResourceStrings.ReadString(252859), ImageResources.resourceCulture);
				return (global::System.Drawing.Bitmap)obj;
			}
		}

		internal static global::System.Drawing.Bitmap outbill
		{
			get
			{
				object obj = ImageResources.ResourceManager.GetObject(ResourceStrings.ReadString(252874), ImageResources.resourceCulture);
				return (global::System.Drawing.Bitmap)obj;
			}
		}

		internal static global::System.Drawing.Bitmap outbill1
		{
			get
			{
				object obj = ImageResources.ResourceManager.GetObject(ResourceStrings.ReadString(252889), ImageResources.resourceCulture);
				return (global::System.Drawing.Bitmap)obj;
			}
		}

		internal static global::System.Drawing.Bitmap overtime_26
		{
			get
			{
				object obj = ImageResources.ResourceManager.GetObject(ResourceStrings.ReadString(252906), ImageResources.resourceCulture);
				return (global::System.Drawing.Bitmap)obj;
			}
		}

		internal static global::System.Drawing.Bitmap package_26
		{
			get
			{
				object obj = ImageResources.ResourceManager.GetObject(ResourceStrings.ReadString(252929), ImageResources.resourceCulture);
				return (global::System.Drawing.Bitmap)obj;
			}
		}

		internal static global::System.Drawing.Bitmap Picture_Viewer
		{
			get
			{
				object obj = ImageResources.ResourceManager.GetObject(ResourceStrings.ReadString(252950), ImageResources.resourceCulture);
				return (global::System.Drawing.Bitmap)obj;
			}
		}

		internal static global::System.Drawing.Bitmap Pin
		{
			get
			{
				object obj = ImageResources.ResourceManager.GetObject(ResourceStrings.ReadString(252979), ImageResources.resourceCulture);
				return (global::System.Drawing.Bitmap)obj;
			}
		}

		internal static global::System.Drawing.Bitmap Power___Lock
		{
			get
			{
				object obj = ImageResources.ResourceManager.GetObject(ResourceStrings.ReadString(252986), ImageResources.resourceCulture);
				return (global::System.Drawing.Bitmap)obj;
			}
		}

		internal static global::System.Drawing.Bitmap Power___Lock1
		{
			get
			{
				object obj = ImageResources.ResourceManager.GetObject(ResourceStrings.ReadString(253011), ImageResources.resourceCulture);
				return (global::System.Drawing.Bitmap)obj;
			}
		}

		internal static global::System.Drawing.Bitmap Power___Lock2
		{
			get
			{
				object obj = ImageResources.ResourceManager.GetObject(ResourceStrings.ReadString(253038), ImageResources.resourceCulture);
				return (global::System.Drawing.Bitmap)obj;
			}
		}

		internal static global::System.Drawing.Bitmap Power___Log_Off
		{
			get
			{
				object obj = ImageResources.ResourceManager.GetObject(ResourceStrings.ReadString(253065), ImageResources.resourceCulture);
				return (global::System.Drawing.Bitmap)obj;
			}
		}

		internal static global::System.Drawing.Bitmap Power___Shut_Down
		{
			get
			{
				object obj = ImageResources.ResourceManager.GetObject(ResourceStrings.ReadString(253096), ImageResources.resourceCulture);
				return (global::System.Drawing.Bitmap)obj;
			}
		}

		internal static global::System.Drawing.Bitmap Power___Shut_Down1
		{
			get
			{
				object obj = ImageResources.ResourceManager.GetObject(ResourceStrings.ReadString(253131), ImageResources.resourceCulture);
				return (global::System.Drawing.Bitmap)obj;
			}
		}

		internal static global::System.Drawing.Bitmap Power___Sleep
		{
			get
			{
				object obj = ImageResources.ResourceManager.GetObject(ResourceStrings.ReadString(253168), ImageResources.resourceCulture);
				return (global::System.Drawing.Bitmap)obj;
			}
		}

		internal static global::System.Drawing.Bitmap printer_26
		{
			get
			{
				object obj = ImageResources.ResourceManager.GetObject(ResourceStrings.ReadString(253195), ImageResources.resourceCulture);
				return (global::System.Drawing.Bitmap)obj;
			}
		}

		internal static global::System.Drawing.Bitmap Publisher
		{
			get
			{
				object obj = ImageResources.ResourceManager.GetObject(ResourceStrings.ReadString(253216), ImageResources.resourceCulture);
				return (global::System.Drawing.Bitmap)obj;
			}
		}

		internal static global::System.Drawing.Bitmap purchase_order_26
		{
			get
			{
				object obj = ImageResources.ResourceManager.GetObject(ResourceStrings.ReadString(253235), ImageResources.resourceCulture);
				return (global::System.Drawing.Bitmap)obj;
			}
		}

		internal static global::System.Drawing.Bitmap purchase_order_261
		{
			get
			{
				object obj = ImageResources.ResourceManager.GetObject(ResourceStrings.ReadString(253270), ImageResources.resourceCulture);
				return (global::System.Drawing.Bitmap)obj;
			}
		}

		internal static global::System.Drawing.Bitmap put_in_motion_26
		{
			get
			{
				object obj = ImageResources.ResourceManager.GetObject(ResourceStrings.ReadString(253307), ImageResources.resourceCulture);
				return (global::System.Drawing.Bitmap)obj;
			}
		}

		internal static global::System.Drawing.Bitmap rack_26
		{
			get
			{
				object obj = ImageResources.ResourceManager.GetObject(ResourceStrings.ReadString(253340), ImageResources.resourceCulture);
				return (global::System.Drawing.Bitmap)obj;
			}
		}

		internal static global::System.Drawing.Bitmap Recycle_Bin_Empty
		{
			get
			{
				object obj = ImageResources.ResourceManager.GetObject(ResourceStrings.ReadString(253355), ImageResources.resourceCulture);
				return (global::System.Drawing.Bitmap)obj;
			}
		}

		internal static global::System.Drawing.Bitmap Recycle_Bin_Empty_alt
		{
			get
			{
				object obj = ImageResources.ResourceManager.GetObject(ResourceStrings.ReadString(253390), ImageResources.resourceCulture);
				return (global::System.Drawing.Bitmap)obj;
			}
		}

		internal static global::System.Drawing.Bitmap Recycle_Bin_Empty1
		{
			get
			{
				object obj = ImageResources.ResourceManager.GetObject(ResourceStrings.ReadString(253433), ImageResources.resourceCulture);
				return (global::System.Drawing.Bitmap)obj;
			}
		}

		internal static global::System.Drawing.Bitmap Recycle_Bin_Full
		{
			get
			{
				object obj = ImageResources.ResourceManager.GetObject(ResourceStrings.ReadString(253470), ImageResources.resourceCulture);
				return (global::System.Drawing.Bitmap)obj;
			}
		}

		internal static global::System.Drawing.Bitmap Recycle_Bin_Full_alt
		{
			get
			{
				object obj = ImageResources.ResourceManager.GetObject(ResourceStrings.ReadString(253503), ImageResources.resourceCulture);
				return (global::System.Drawing.Bitmap)obj;
			}
		}

		internal static global::System.Drawing.Bitmap RegEdit
		{
			get
			{
				object obj = ImageResources.ResourceManager.GetObject(ResourceStrings.ReadString(253544), ImageResources.resourceCulture);
				return (global::System.Drawing.Bitmap)obj;
			}
		}

		internal static global::System.Drawing.Bitmap Remote_Desktop
		{
			get
			{
				object obj = ImageResources.ResourceManager.GetObject(ResourceStrings.ReadString(253559), ImageResources.resourceCulture);
				return (global::System.Drawing.Bitmap)obj;
			}
		}

		internal static global::System.Drawing.Bitmap reuse_26
		{
			get
			{
				object obj = ImageResources.ResourceManager.GetObject(ResourceStrings.ReadString(253588), ImageResources.resourceCulture);
				return (global::System.Drawing.Bitmap)obj;
			}
		}

		internal static global::System.Drawing.Bitmap Save
		{
			get
			{
				object obj = ImageResources.ResourceManager.GetObject(ResourceStrings.ReadString(253605), ImageResources.resourceCulture);
				return (global::System.Drawing.Bitmap)obj;
			}
		}

		internal static global::System.Drawing.Bitmap Search_icon_48x48px_21574
		{
			get
			{
				object obj = ImageResources.ResourceManager.GetObject(ResourceStrings.ReadString(253614), ImageResources.resourceCulture);
				return (global::System.Drawing.Bitmap)obj;
			}
		}

		internal static global::System.Drawing.Bitmap Security_Approved
		{
			get
			{
				object obj = ImageResources.ResourceManager.GetObject(ResourceStrings.ReadString(253665), ImageResources.resourceCulture);
				return (global::System.Drawing.Bitmap)obj;
			}
		}

		internal static global::System.Drawing.Bitmap Security_Approved1
		{
			get
			{
				object obj = ImageResources.ResourceManager.GetObject(ResourceStrings.ReadString(253700), ImageResources.resourceCulture);
				return (global::System.Drawing.Bitmap)obj;
			}
		}

		internal static global::System.Drawing.Bitmap Security_Denied
		{
			get
			{
				object obj = ImageResources.ResourceManager.GetObject(ResourceStrings.ReadString(253737), ImageResources.resourceCulture);
				return (global::System.Drawing.Bitmap)obj;
			}
		}

		internal static global::System.Drawing.Bitmap Security_Denied1
		{
			get
			{
				object obj = ImageResources.ResourceManager.GetObject(ResourceStrings.ReadString(253768), ImageResources.resourceCulture);
				return (global::System.Drawing.Bitmap)obj;
			}
		}

		internal static global::System.Drawing.Bitmap self_service_kiosk_26
		{
			get
			{
				object obj = ImageResources.ResourceManager.GetObject(ResourceStrings.ReadString(253801), ImageResources.resourceCulture);
				return (global::System.Drawing.Bitmap)obj;
			}
		}

		internal static global::System.Drawing.Bitmap serial_tasks_26
		{
			get
			{
				object obj = ImageResources.ResourceManager.GetObject(ResourceStrings.ReadString(253844), ImageResources.resourceCulture);
				return (global::System.Drawing.Bitmap)obj;
			}
		}

		internal static global::System.Drawing.Bitmap Share_alt_2
		{
			get
			{
				object obj = ImageResources.ResourceManager.GetObject(ResourceStrings.ReadString(253875), ImageResources.resourceCulture);
				return (global::System.Drawing.Bitmap)obj;
			}
		}

		internal static global::System.Drawing.Bitmap Skype
		{
			get
			{
				object obj = ImageResources.ResourceManager.GetObject(ResourceStrings.ReadString(253898), ImageResources.resourceCulture);
				return (global::System.Drawing.Bitmap)obj;
			}
		}

		internal static global::System.Drawing.Bitmap Skype1
		{
			get
			{
				object obj = ImageResources.ResourceManager.GetObject(ResourceStrings.ReadString(253909), ImageResources.resourceCulture);
				return (global::System.Drawing.Bitmap)obj;
			}
		}

		internal static global::System.Drawing.Bitmap Smart_Phone
		{
			get
			{
				object obj = ImageResources.ResourceManager.GetObject(ResourceStrings.ReadString(253922), ImageResources.resourceCulture);
				return (global::System.Drawing.Bitmap)obj;
			}
		}

		internal static global::System.Drawing.Bitmap Spaces
		{
			get
			{
				object obj = ImageResources.ResourceManager.GetObject(ResourceStrings.ReadString(253945), ImageResources.resourceCulture);
				return (global::System.Drawing.Bitmap)obj;
			}
		}

		internal static global::System.Drawing.Bitmap Spaces1
		{
			get
			{
				object obj = ImageResources.ResourceManager.GetObject(ResourceStrings.ReadString(253958), ImageResources.resourceCulture);
				return (global::System.Drawing.Bitmap)obj;
			}
		}

		internal static global::System.Drawing.Bitmap Spaces2
		{
			get
			{
				object obj = ImageResources.ResourceManager.GetObject(ResourceStrings.ReadString(253973), ImageResources.resourceCulture);
				return (global::System.Drawing.Bitmap)obj;
			}
		}

		internal static global::System.Drawing.Bitmap Spotify
		{
			get
			{
				object obj = ImageResources.ResourceManager.GetObject(ResourceStrings.ReadString(253988), ImageResources.resourceCulture);
				return (global::System.Drawing.Bitmap)obj;
			}
		}

		internal static global::System.Drawing.Bitmap stepper_motor_26
		{
			get
			{
				object obj = ImageResources.ResourceManager.GetObject(ResourceStrings.ReadString(254003), ImageResources.resourceCulture);
				return (global::System.Drawing.Bitmap)obj;
			}
		}

		internal static global::System.Drawing.Bitmap strikes_26
		{
			get
			{
				object obj = ImageResources.ResourceManager.GetObject(ResourceStrings.ReadString(254036), ImageResources.resourceCulture);
				return (global::System.Drawing.Bitmap)obj;
			}
		}

		internal static global::System.Drawing.Bitmap System
		{
			get
			{
				object obj = ImageResources.ResourceManager.GetObject(ResourceStrings.ReadString(254057), ImageResources.resourceCulture);
				return (global::System.Drawing.Bitmap)obj;
			}
		}

		internal static global::System.Drawing.Bitmap System_Restore
		{
			get
			{
				object obj = ImageResources.ResourceManager.GetObject(ResourceStrings.ReadString(254070), ImageResources.resourceCulture);
				return (global::System.Drawing.Bitmap)obj;
			}
		}

		internal static global::System.Drawing.Bitmap timezone_2_26
		{
			get
			{
				object obj = ImageResources.ResourceManager.GetObject(ResourceStrings.ReadString(254099), ImageResources.resourceCulture);
				return (global::System.Drawing.Bitmap)obj;
			}
		}

		internal static global::System.Drawing.Bitmap todo_list_26
		{
			get
			{
				object obj = ImageResources.ResourceManager.GetObject(ResourceStrings.ReadString(254126), ImageResources.resourceCulture);
				return (global::System.Drawing.Bitmap)obj;
			}
		}

		internal static global::System.Drawing.Bitmap User_With_Frame
		{
			get
			{
				object obj = ImageResources.ResourceManager.GetObject(ResourceStrings.ReadString(254151), ImageResources.resourceCulture);
				return (global::System.Drawing.Bitmap)obj;
			}
		}

		internal static global::System.Drawing.Bitmap User_With_Frame1
		{
			get
			{
				object obj = ImageResources.ResourceManager.GetObject(ResourceStrings.ReadString(254182), ImageResources.resourceCulture);
				return (global::System.Drawing.Bitmap)obj;
			}
		}

		internal static global::System.Drawing.Bitmap Visual_Studio
		{
			get
			{
				object obj = ImageResources.ResourceManager.GetObject(ResourceStrings.ReadString(254215), ImageResources.resourceCulture);
				return (global::System.Drawing.Bitmap)obj;
			}
		}

		internal static global::System.Drawing.Bitmap Windows_8
		{
			get
			{
				object obj = ImageResources.ResourceManager.GetObject(ResourceStrings.ReadString(254242), ImageResources.resourceCulture);
				return (global::System.Drawing.Bitmap)obj;
			}
		}

		internal ImageResources()
		{
		}
	}
}
