/*
 * Declares an empty helper class with only a parameterless constructor.
 */
using WinFormsControlLib.models;

namespace WinFormsControlLib.com
{
    public class ExcelHelper
    {
        public ExcelHelper()
        {
        }

    }
}
