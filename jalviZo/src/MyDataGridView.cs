using System.Windows.Forms;

namespace jalviZo
{
    /// <summary>
    /// 바운스 효과를 제거한 데이터그리드뷰
    /// </summary>
    public class MyDataGridView : DataGridView
    {
        /// <summary>
        /// Double buffering paints the grid off screen first, so scrolling and redraws do not
        /// flicker.
        /// </summary>
        public MyDataGridView()
        {
            this.DoubleBuffered = true;
        }
    }
}
