using System.CodeDom.Compiler;
using System.ComponentModel;
using System.Diagnostics;
using System.Drawing;
using System.Globalization;
using System.Reflection;
using System.Resources;

namespace DragonIIDHA
{
	[GeneratedCode("System.Resources.Tools.StronglyTypedResourceBuilder", "16.0.0.0")]
	[DebuggerNonUserCode]
	internal sealed class Resources
	{
		internal Resources()
		{
		}

		[EditorBrowsable(EditorBrowsableState.Advanced)]
		internal static ResourceManager ResourceManager
		{
			get
			{
				if (Resources.resourceMan == null)
				{
					ResourceManager resourceManager = new ResourceManager(InleineXorString.Get(454), typeof(Resources).GetTypeInfo().Assembly);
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

		internal static Bitmap AddCalculate_16x
		{
			get
			{
				object @object = Resources.ResourceManager.GetObject(InleineXorString.Get(461), Resources.resourceCulture);
				return (Bitmap)@object;
			}
		}

		internal static Bitmap AddTest_16x
		{
			get
			{
				object @object = Resources.ResourceManager.GetObject(InleineXorString.Get(494), Resources.resourceCulture);
				return (Bitmap)@object;
			}
		}

		internal static Bitmap AutosizeOptimize_16x
		{
			get
			{
				object @object = Resources.ResourceManager.GetObject(InleineXorString.Get(517), Resources.resourceCulture);
				return (Bitmap)@object;
			}
		}

		internal static Bitmap AutosizeOptimize_16x_32
		{
			get
			{
				object @object = Resources.ResourceManager.GetObject(InleineXorString.Get(558), Resources.resourceCulture);
				return (Bitmap)@object;
			}
		}

		internal static Bitmap AutosizeStretch_16x___Copy
		{
			get
			{
				object @object = Resources.ResourceManager.GetObject(InleineXorString.Get(605), Resources.resourceCulture);
				return (Bitmap)@object;
			}
		}

		internal static Bitmap CloseSolution_16x
		{
			get
			{
				object @object = Resources.ResourceManager.GetObject(InleineXorString.Get(658), Resources.resourceCulture);
				return (Bitmap)@object;
			}
		}

		internal static Bitmap CollapseChevronLeft_16x
		{
			get
			{
				object @object = Resources.ResourceManager.GetObject(InleineXorString.Get(693), Resources.resourceCulture);
				return (Bitmap)@object;
			}
		}

		internal static Bitmap CollapseChevronUp_16x
		{
			get
			{
				object @object = Resources.ResourceManager.GetObject(InleineXorString.Get(740), Resources.resourceCulture);
				return (Bitmap)@object;
			}
		}

		internal static Bitmap CopyToClipboard_16x
		{
			get
			{
				object @object = Resources.ResourceManager.GetObject(InleineXorString.Get(783), Resources.resourceCulture);
				return (Bitmap)@object;
			}
		}

		internal static Bitmap CSTest_16x
		{
			get
			{
				object @object = Resources.ResourceManager.GetObject(InleineXorString.Get(822), Resources.resourceCulture);
				return (Bitmap)@object;
			}
		}

		internal static Bitmap DecreaseHorizontalSpace_16x
		{
			get
			{
				object @object = Resources.ResourceManager.GetObject(InleineXorString.Get(843), Resources.resourceCulture);
				return (Bitmap)@object;
			}
		}

		internal static Bitmap DecreaseVerticalSpace_16x
		{
			get
			{
				object @object = Resources.ResourceManager.GetObject(InleineXorString.Get(898), Resources.resourceCulture);
				return (Bitmap)@object;
			}
		}

		internal static Bitmap DeleteFilter_16x
		{
			get
			{
				object @object = Resources.ResourceManager.GetObject(InleineXorString.Get(949), Resources.resourceCulture);
				return (Bitmap)@object;
			}
		}

		internal static Bitmap Dragon2Flask
		{
			get
			{
				object @object = Resources.ResourceManager.GetObject(InleineXorString.Get(982), Resources.resourceCulture);
				return (Bitmap)@object;
			}
		}

		internal static Bitmap Dragon2Logo_DHA
		{
			get
			{
				object @object = Resources.ResourceManager.GetObject(InleineXorString.Get(1007), Resources.resourceCulture);
				return (Bitmap)@object;
			}
		}

		internal static Bitmap Dragon2LogoFlask
		{
			get
			{
				object @object = Resources.ResourceManager.GetObject(InleineXorString.Get(1038), Resources.resourceCulture);
				return (Bitmap)@object;
			}
		}

		internal static Bitmap ExpandChevronDown_16x
		{
			get
			{
				object @object = Resources.ResourceManager.GetObject(InleineXorString.Get(1071), Resources.resourceCulture);
				return (Bitmap)@object;
			}
		}

		internal static Bitmap ExpandChevronRight_16x
		{
			get
			{
				object @object = Resources.ResourceManager.GetObject(InleineXorString.Get(1114), Resources.resourceCulture);
				return (Bitmap)@object;
			}
		}

		internal static Bitmap Filter_12x_16x
		{
			get
			{
				object @object = Resources.ResourceManager.GetObject(InleineXorString.Get(1159), Resources.resourceCulture);
				return (Bitmap)@object;
			}
		}

		internal static Bitmap IncreaseHorizontalSpacing_16x
		{
			get
			{
				object @object = Resources.ResourceManager.GetObject(InleineXorString.Get(1188), Resources.resourceCulture);
				return (Bitmap)@object;
			}
		}

		internal static Bitmap IncreaseVerticalSpacing_16x
		{
			get
			{
				object @object = Resources.ResourceManager.GetObject(InleineXorString.Get(1247), Resources.resourceCulture);
				return (Bitmap)@object;
			}
		}

		internal static Bitmap LockXAxis_16x
		{
			get
			{
				object @object = Resources.ResourceManager.GetObject(InleineXorString.Get(1302), Resources.resourceCulture);
				return (Bitmap)@object;
			}
		}

		internal static Bitmap LockXAxis_16x_32
		{
			get
			{
				object @object = Resources.ResourceManager.GetObject(InleineXorString.Get(1329), Resources.resourceCulture);
				return (Bitmap)@object;
			}
		}

		internal static Bitmap Output_16x
		{
			get
			{
				object @object = Resources.ResourceManager.GetObject(InleineXorString.Get(1362), Resources.resourceCulture);
				return (Bitmap)@object;
			}
		}

		internal static Bitmap Print_16x
		{
			get
			{
				object @object = Resources.ResourceManager.GetObject(InleineXorString.Get(1383), Resources.resourceCulture);
				return (Bitmap)@object;
			}
		}

		internal static Bitmap PrintPreview_16x
		{
			get
			{
				object @object = Resources.ResourceManager.GetObject(InleineXorString.Get(1402), Resources.resourceCulture);
				return (Bitmap)@object;
			}
		}

		internal static Bitmap RemoveSingleDriverTest_16x
		{
			get
			{
				object @object = Resources.ResourceManager.GetObject(InleineXorString.Get(1435), Resources.resourceCulture);
				return (Bitmap)@object;
			}
		}

		internal static Bitmap Settings_16x
		{
			get
			{
				object @object = Resources.ResourceManager.GetObject(InleineXorString.Get(1488), Resources.resourceCulture);
				return (Bitmap)@object;
			}
		}

		internal static Bitmap SplashChromatogram
		{
			get
			{
				object @object = Resources.ResourceManager.GetObject(InleineXorString.Get(1513), Resources.resourceCulture);
				return (Bitmap)@object;
			}
		}

		internal static Bitmap StackedLineChart_16x
		{
			get
			{
				object @object = Resources.ResourceManager.GetObject(InleineXorString.Get(1550), Resources.resourceCulture);
				return (Bitmap)@object;
			}
		}

		internal static Bitmap ToolstripPanelBottom_16x
		{
			get
			{
				object @object = Resources.ResourceManager.GetObject(InleineXorString.Get(1591), Resources.resourceCulture);
				return (Bitmap)@object;
			}
		}

		internal static Bitmap ToolstripPanelLeft_16x
		{
			get
			{
				object @object = Resources.ResourceManager.GetObject(InleineXorString.Get(1640), Resources.resourceCulture);
				return (Bitmap)@object;
			}
		}

		internal static Bitmap VBTest_16x
		{
			get
			{
				object @object = Resources.ResourceManager.GetObject(InleineXorString.Get(1685), Resources.resourceCulture);
				return (Bitmap)@object;
			}
		}

		private static ResourceManager resourceMan;

		private static CultureInfo resourceCulture;
	}
}
