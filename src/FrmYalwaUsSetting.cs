using Sunny.UI;

namespace Obsalin
{
    public partial class FrmYalwaUsSetting : UIEditForm
    {
    }
}
