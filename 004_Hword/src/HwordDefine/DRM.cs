/*
 * Reports whether the flags carry every bit of IDOP_DRM_EDIT, that is, edit permission.
 */
namespace HwordDefine
{
	public static class DRM
	{
		// HWORDDOC_IS_EDIT_AUTHORITY
		public static bool HWORDDOC_IS_EDIT_AUTHORITY(int flags)
		{
			if ((flags & ((int)HwordServiceTypes.IDOP_DRM_EDIT)) == ((int)HwordServiceTypes.IDOP_DRM_EDIT)) return true;
			return false;
		}
	}
}
