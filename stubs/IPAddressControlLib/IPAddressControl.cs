// Stand-in for the third-party IPAddressControlLib control, which no package registry serves: a
// plain text box holding "a.b.c.d", with the members the designer sets.
using System.Windows.Forms;

namespace IPAddressControlLib
{
    public class IPAddressControl : TextBox
    {
        public bool AllowInternalTab { get; set; }

        public bool AutoHeight { get; set; }
    }
}
