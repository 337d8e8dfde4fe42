using System.Drawing;

namespace Loop_Calculator.Properties
{
    /// <summary>
    /// Imagens usadas pelo formulário principal. Both are blank placeholders for the missing
    /// art: each call returns a new, fully transparent bitmap made in code.
    /// </summary>
    public static class Resources
    {
        /// <summary>
        /// Brand background of the header panels (blank placeholder).
        /// </summary>
        public static Bitmap quanomex
        {
            get
            {
                return new Bitmap(16, 16);
            }
        }

        /// <summary>
        /// Picture put in column 7 of a new loop row (blank placeholder).
        /// </summary>
        public static Bitmap Null
        {
            get
            {
                return new Bitmap(1, 1);
            }
        }
    }
}
