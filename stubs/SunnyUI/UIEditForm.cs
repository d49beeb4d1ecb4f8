// Stand-in for SunnyUI's UIEditForm, which cannot be had here: a plain Windows Forms form.
using System.Windows.Forms;

namespace Sunny.UI
{
    public class UIEditForm : Form
    {
    }
}
