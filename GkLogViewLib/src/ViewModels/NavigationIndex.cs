/*
 * An integer cursor that NavigationHistory uses to track its position in the history list. The
 * copy constructor lets the history probe neighbouring entries without moving its own cursor. The
 * Move methods change the position and return it, the Read methods only compute a neighbour, and a
 * min/max range is stored as set by the history.
 */
namespace GkLogViewLib.ViewModels
{
    internal class NavigationIndex
    {
        private int m_Index;
        private int m_Min;
        private int m_Max;

        public NavigationIndex()
        {
        }

        /// <summary>
        /// Copies the position and the range, so the copy moves independently of the original.
        /// </summary>
        public NavigationIndex(NavigationIndex Index)
        {
            m_Index = Index.m_Index;
            m_Min = Index.m_Min;
            m_Max = Index.m_Max;
        }

        public int Current()
        {
            return m_Index;
        }

        /// <summary>
        /// Computes the next position without moving. NavigationHistory uses it as the start of the
        /// forward entries it removes.
        /// </summary>
        public int ReadNext()
        {
            return m_Index + 1;
        }

        public int ReadPrev()
        {
            return m_Index - 1;
        }

        public int MoveToNext()
        {
            ++m_Index;
            Validate();
            return m_Index;
        }

        public int MoveToPrev()
        {
            --m_Index;
            Validate();
            return m_Index;
        }

        public int MoveToIndex(int Index)
        {
            m_Index = Index;
            Validate();
            return m_Index;
        }

        private void Validate()
        {
        }

        /// <summary>
        /// Stored as given. NavigationHistory passes -1 and its last index after each change in
        /// size.
        /// </summary>
        public void SetAllowedValuesRange(int Min, int Max)
        {
            m_Max = Max;
            m_Min = Min;
        }
    }
}
