//------------------------------------------------------------------------------
// Resources of the program. The art is missing from the first commit: every image is a
// blank placeholder bitmap of the size the tool strips use.
//------------------------------------------------------------------------------
namespace VELVARIX7CSharp.Properties
{
    /// <summary>
    /// Strings and bitmaps, each read through a static property. Nothing is cached, so every read
    /// builds its value anew.
    /// </summary>
    internal class Resources
    {
        /// <summary>
        /// Each call returns a new Bitmap object, so every caller owns the image it gets, and
        /// disposing one leaves the others untouched.
        /// </summary>
        private static System.Drawing.Bitmap Blank()
        {
            // Bitmap(int, int) creates the image in 32-bit ARGB pixel format.
            return new System.Drawing.Bitmap(16, 16);
        }

        // Row-name prefixes of the analog filter's grid: real zeros, complex zeros, real poles,
        // complex poles. calcbode relies on their sort order nr < nc < pr < pc.
        internal static string nr_string { get { return "n_r"; } }
        /// <summary>
        /// The underscore (code 95) sorts before 'c' (code 99), so n_r comes before nc and p_r
        /// before pc. The first letters, n before p, put all zeros before the poles.
        /// </summary>
        internal static string nc_string { get { return "nc"; } }
        /// <summary>
        /// Any renaming must keep that order: dropping the underscore from p_r would give pr, which
        /// sorts after pc because r follows c.
        /// </summary>
        internal static string pr_string { get { return "p_r"; } }
        internal static string pc_string { get { return "pc"; } }

        /// <summary>
        /// Every image property calls Blank, so two reads of the same property return two distinct
        /// objects that are unequal by reference.
        /// </summary>
        internal static System.Drawing.Bitmap A2D { get { return Blank(); } }
        /// <summary>
        /// Close1, Close11 and Close2 yield images of the same size and format; nothing in this
        /// class tells them apart.
        /// </summary>
        internal static System.Drawing.Bitmap Close1 { get { return Blank(); } }
        internal static System.Drawing.Bitmap Close11 { get { return Blank(); } }
        internal static System.Drawing.Bitmap Close2 { get { return Blank(); } }
        internal static System.Drawing.Bitmap Compute { get { return Blank(); } }
        internal static System.Drawing.Bitmap DelAll { get { return Blank(); } }
        internal static System.Drawing.Bitmap Deutsch { get { return Blank(); } }
        internal static System.Drawing.Bitmap DrawMag { get { return Blank(); } }
        internal static System.Drawing.Bitmap GPA { get { return Blank(); } }
        internal static System.Drawing.Bitmap Help { get { return Blank(); } }
        internal static System.Drawing.Bitmap LoadDat { get { return Blank(); } }
        internal static System.Drawing.Bitmap Loadufk { get { return Blank(); } }
        internal static System.Drawing.Bitmap Mesh { get { return Blank(); } }
        /// <summary>
        /// OK and OK2, like Report and Report1, differ only in their names.
        /// </summary>
        internal static System.Drawing.Bitmap OK { get { return Blank(); } }
        internal static System.Drawing.Bitmap OK2 { get { return Blank(); } }
        internal static System.Drawing.Bitmap Print__2_ { get { return Blank(); } }
        internal static System.Drawing.Bitmap Printsetup { get { return Blank(); } }
        internal static System.Drawing.Bitmap Report { get { return Blank(); } }
        internal static System.Drawing.Bitmap Report1 { get { return Blank(); } }
        internal static System.Drawing.Bitmap ReportClear { get { return Blank(); } }
        internal static System.Drawing.Bitmap ReportPreview { get { return Blank(); } }
        internal static System.Drawing.Bitmap Run { get { return Blank(); } }
        internal static System.Drawing.Bitmap SaveDAT__2_ { get { return Blank(); } }
        internal static System.Drawing.Bitmap SaveUFK { get { return Blank(); } }
        internal static System.Drawing.Bitmap SaveZK { get { return Blank(); } }
        internal static System.Drawing.Bitmap Scope { get { return Blank(); } }
        internal static System.Drawing.Bitmap Stop { get { return Blank(); } }
        internal static System.Drawing.Bitmap arrawdown { get { return Blank(); } }
        internal static System.Drawing.Bitmap arrowup { get { return Blank(); } }
        internal static System.Drawing.Bitmap delcurve { get { return Blank(); } }
        internal static System.Drawing.Bitmap drawcurve { get { return Blank(); } }
        internal static System.Drawing.Bitmap drawphase { get { return Blank(); } }
        internal static System.Drawing.Bitmap laodanalog { get { return Blank(); } }
        internal static System.Drawing.Bitmap loadDigital { get { return Blank(); } }
        internal static System.Drawing.Bitmap loadcon { get { return Blank(); } }
        internal static System.Drawing.Bitmap loadfz1 { get { return Blank(); } }
        internal static System.Drawing.Bitmap loadfz2 { get { return Blank(); } }
        internal static System.Drawing.Bitmap minus { get { return Blank(); } }
        /// <summary>
        /// pic1, like every other image here, is built on each read, so a caller that keeps it
        /// should hold the returned object rather than read the property again.
        /// </summary>
        internal static System.Drawing.Bitmap pic1 { get { return Blank(); } }
        internal static System.Drawing.Bitmap savecon { get { return Blank(); } }
        internal static System.Drawing.Bitmap savedat { get { return Blank(); } }
        internal static System.Drawing.Bitmap savefz { get { return Blank(); } }
        internal static System.Drawing.Bitmap savefz1 { get { return Blank(); } }
        internal static System.Drawing.Bitmap savesim { get { return Blank(); } }
        /// <summary>
        /// zprPic1 and zprPic2 likewise return images of identical size and format.
        /// </summary>
        internal static System.Drawing.Bitmap zprPic1 { get { return Blank(); } }
        /// <summary>
        /// A new image property follows the same one-line pattern and needs no other entry in this
        /// class.
        /// </summary>
        internal static System.Drawing.Bitmap zprPic2 { get { return Blank(); } }
    }
}
