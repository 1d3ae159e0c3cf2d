/*
 * Shared, reassignable static strings for the picture folder and name prefix.
 */
namespace Lorvario
{
    /// <summary>
    /// 词条图片的位置，Info.getImageName 用
    /// </summary>
    class PICTURE
    {
        /// <summary>
        /// The trailing slash lets a file name be appended directly.
        /// </summary>
        public static string defaultPath = "picture/";
        public static string prefix = "img";
    }
}
