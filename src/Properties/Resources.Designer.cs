using System.Drawing;
using System.Resources;

namespace ControllerStatus.Properties {
	/// <summary>
	/// Strongly-typed access to the pictures kept in Resources.resx.
	/// </summary>
	internal class Resources {
		private static ResourceManager resourceMan;
		internal static ResourceManager ResourceManager {
			get {
				if(resourceMan == null)
					resourceMan = new ResourceManager("ControllerStatus.Properties.Resources", typeof(Resources).Assembly);
				return resourceMan;
			}
		}
		internal static Bitmap btnClose {
			get {
				return (Bitmap)ResourceManager.GetObject("btnClose");
			}
		}
		internal static Bitmap btnClose_hover {
			get {
				return (Bitmap)ResourceManager.GetObject("btnClose_hover");
			}
		}
		internal static Bitmap btnOK {
			get {
				return (Bitmap)ResourceManager.GetObject("btnOK");
			}
		}
		internal static Bitmap btnOK_hover {
			get {
				return (Bitmap)ResourceManager.GetObject("btnOK_hover");
			}
		}
	}
}
