namespace Hword
{
	public sealed partial class HwordApp
	{
		/// <summary>
		/// Ids of the widgets that the shape updaters recognise by id. Each id is the widget's name
		/// in the UI description.
		/// </summary>
		public static class HwordIDStringDefine
		{
			public const string IDC_Recent = "IDC_Recent";
			public const string IDC_OuterShadow = "IDC_OuterShadow";
			public const string IDC_InnerShadow = "IDC_InnerShadow";
			public const string IDC_PerspectiveShadow = "IDC_PerspectiveShadow";
		}
	}
}
