/*
 * Declares a one-method contract for pushing a new value into an implementer.
 */
namespace WinFormsControlLib.controls.templete
{
    public interface IValueChange
    {
        void UpdateValue( object value);
    }
}
