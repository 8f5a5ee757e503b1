/*
 * Keeps the current workplaces in its own list, refills that list on UpdateWorkplaces and raises
 * WorkPlacesChanged after each refill.
 */
using System.Collections.Generic;

namespace VelveTo.WorkPlaces.impl
{
    class GkWorkPlaceManager : IGkWorkPlaceManager
    {
        public GkWorkPlaceManager()
        {
            m_Workplaces = new List<IGkWorkPlace>();
        }

        public void UpdateWorkplaces(IList<IGkWorkPlace> WorkPlaces)
        {
            // Clearing before copying means that passing in the list returned by GetWorkPlaces
            // empties it, because the loop then walks the already-cleared list. A null argument
            // throws after the clear, leaving the list empty with no event raised.
            m_Workplaces.Clear();
            foreach (IGkWorkPlace plc in WorkPlaces)
                m_Workplaces.Add(plc);

            raise_WorkPlacesChanged(this, System.EventArgs.Empty);
        }

        #region IGkWorkPlaceManager Members

        public virtual event System.EventHandler WorkPlacesChanged;

        protected virtual void raise_WorkPlacesChanged(object sender, System.EventArgs e)
        {
            System.EventHandler handler = WorkPlacesChanged;
            if (handler != null)
            {
                handler(sender, e);
            }
        }

        public virtual IList<IGkWorkPlace> GetWorkPlaces()
        {
            return m_Workplaces;
        }

        #endregion

        #region Private members

        private List<IGkWorkPlace> m_Workplaces;

        #endregion
    }
}
