/*
 * TextBox subclass that adds no members of its own.
 */
using System.Windows.Forms;

namespace Meus_Controles
{
    public class TextBox_global : TextBox
    {
    }
}
