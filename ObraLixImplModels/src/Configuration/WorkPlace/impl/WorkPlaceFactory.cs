/*
 * Supplies the generic item factory with the WorkPlace type as the concrete class behind
 * IWorkPlace.
 */
namespace ObraLixImpl.Models.Configuration.WorkPlace.impl
{
    using System.Diagnostics.CodeAnalysis;
    using CoreCs.BaseTypes;
    using ObraLix.Models.Configuration.WorkPlace;
    using ObraLixImpl.Models.Configuration.Common.impl;

    /// <summary>
    /// The attribute only keeps this class out of code coverage figures.
    /// </summary>
    [ExcludeFromCodeCoverage]
    public class WorkPlaceFactory :
        ConfigurationItemFactory<IWorkPlace, CWorkPlace>,
        IWorkPlaceFactory
    {
        #region Constructors
        public WorkPlaceFactory()
            : base(typeof (WorkPlace))
        {
        }
        #endregion
    }
}
