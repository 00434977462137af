/*
 * A grid whose rows Config.ReadDataGridView fills from a settings section.
 */
using System.Windows.Forms;

namespace YF
{
    internal class K : DataGridView
    {
    }
}
