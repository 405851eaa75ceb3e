// Stand-in for the outside ListViewWithComboBox control, which no package registry serves. The
// settings form calls only ListView members on it; its in-place combo is the form's own
// cbListViewCombo.
namespace ListViewWithComboBox
{
    public class ListViewWithComboBox : System.Windows.Forms.ListView
    {
    }
}
