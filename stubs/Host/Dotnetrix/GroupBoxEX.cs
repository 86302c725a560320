// Stand-in for the third-party Dotnetrix.Controls.GroupBoxEX: a GroupBox (its extra looks are
// not drawn).
using System.Windows.Forms;

namespace Dotnetrix.Controls
{
    public class GroupBoxEX : GroupBox
    {
    }
}
