namespace RegKeyDiff.Properties
{
	using System;

	/// <summary>
	/// Strongly typed access to the texts and images in Resources.resx.
	/// </summary>
	internal class Resources
	{
		private static global::System.Resources.ResourceManager resourceMan;

		internal static global::System.Resources.ResourceManager ResourceManager
		{
			get
			{
				if (object.ReferenceEquals(resourceMan, null))
				{
					resourceMan = new global::System.Resources.ResourceManager("RegKeyDiff.Properties.Resources", typeof(Resources).Assembly);
				}
				return resourceMan;
			}
		}

		internal static String AppTitle
		{
			get { return ResourceManager.GetString("AppTitle"); }
		}

		internal static String CopyToKey1
		{
			get { return ResourceManager.GetString("CopyToKey1"); }
		}

		internal static String CopyToKey2
		{
			get { return ResourceManager.GetString("CopyToKey2"); }
		}

		internal static String Data
		{
			get { return ResourceManager.GetString("Data"); }
		}

		internal static String Differences
		{
			get { return ResourceManager.GetString("Differences"); }
		}

		internal static global::System.Drawing.Bitmap folder
		{
			get { return (global::System.Drawing.Bitmap)ResourceManager.GetObject("folder"); }
		}

		internal static String Identical
		{
			get { return ResourceManager.GetString("Identical"); }
		}

		internal static String invalidKey
		{
			get { return ResourceManager.GetString("invalidKey"); }
		}

		internal static String Name
		{
			get { return ResourceManager.GetString("Name"); }
		}

		internal static String SelectKey
		{
			get { return ResourceManager.GetString("SelectKey"); }
		}
	}
}
