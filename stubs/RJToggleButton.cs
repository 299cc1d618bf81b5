// Stand-in for the outside control RJCodeAdvance.RJControls.RJToggleButton, which no package
// registry serves. It is a plain CheckBox: frmMenu uses only Checked, Enabled, Visible, Click and
// CheckedChanged, which CheckBox already has.
using System.Windows.Forms;

namespace RJCodeAdvance.RJControls
{
    public class RJToggleButton : CheckBox
    {
    }
}
