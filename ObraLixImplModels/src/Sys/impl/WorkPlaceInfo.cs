/*
 * Copies a workplace's id, module name and user comment from the source object once, at
 * construction. Later changes to the source are not picked up. Refreshing this data means building
 * a new instance.
 */
using System;
using CoreCs.BaseTypes;
using VelveTo;
using ObraLix.Models.Sys;
using Catel.Data;
using Catel;

namespace ObraLixImpl.Models.Sys.impl
{
    public class WorkPlaceInfo : ModelBase, IWorkPlaceInfo
    {
        #region Конструкторы

        public WorkPlaceInfo(IGkWorkPlace GkWorkPlace)
        {
            // Throws for a null source before any getter is called.
            Argument.IsNotNull("GkWorkPlace", GkWorkPlace);

            Id = GkWorkPlace.GetId();
            ModuleName = GkWorkPlace.GetModuleName();
            UserComment = GkWorkPlace.GetUserComment();
        }

        #endregion

        #region Свойства

        public Id<CWorkPlace> Id
        {
            get; 
            private set;
        }

        public String ModuleName
        {
            get; 
            private set;
        }

        public String UserComment
        {
            get; 
            private set;
        }

        #endregion
    }
}
