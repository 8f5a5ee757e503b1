/*
 * Mirrors the RR electro parameters for a Shtrich fiscal register, holding picture start, picture
 * end and password as validatable values. UpdateImpl copies the configurator's current values into
 * the holders. The setters send new values straight to the configurator and leave the holders
 * alone, so callers see a change only after the next update.
 */
using CoreCli;
using CoreCs.BaseTypes;
using CoreCs.Values.common.Value;
using VelveTo.Configurator.FiscalReg;
using ObraLix.Models.Configuration.FiscalReg;
using ObraLix.Models.Configuration.FiscalReg.Params;

namespace ObraLixImpl.Models.Configuration.FiscalReg.impl.Params
{
    public class ShtrichParams : ParamsBase, IShtrichParams
    {
        #region Value
        public IValidatableValue<int?> PictureStart
        {
            get { return m_PictureStart; }
        }

        private readonly ValidatableValue<int?> m_PictureStart;

        public IValidatableValue<int?> PictureEnd
        {
            get { return m_PictureEnd; }
        }

        private readonly ValidatableValue<int?> m_PictureEnd;

        public IValidatableValue<int?> Password
        {
            get { return m_Password; }
        }

        private readonly ValidatableValue<int?> m_Password;
        #endregion
        #region Construction
        /// <summary>
        /// The configurator is stored in the base class field used by the setters. The holders are
        /// created empty and filled only by UpdateImpl.
        /// </summary>
        public ShtrichParams(Id<CFiscalReg> Id, IGkFiscalRegConfigurator ItemSource)
            :
            base(Id: Id, ItemSource: ItemSource)
        {
            m_FiscalRegConfigurator = ItemSource;
            m_PictureStart = new ValidatableValue<int?>();
            m_PictureEnd = new ValidatableValue<int?>();
            m_Password = new ValidatableValue<int?>();
        }
        #endregion

        protected override void UpdateImpl(IGkFiscalRegConfigurator ItemSource)
        {
            // Returns without touching any holder when the register cannot be fetched as an
            // IGkFiscalReg or has no Shtrich block, so stale values remain visible.
            IGkFiscalReg Item = ItemSource.FetchItem(Id) as IGkFiscalReg;
            if (Item == null)
                return;
            IGkShtrichParams subitem = Item.GetShtrichParams();
            if (subitem == null)
                return;

            // The Shtrich block writes into the existing holder objects, keeping their identity
            // stable for bindings.
            subitem.GetPictureStart(m_PictureStart);
            subitem.GetPictureEnd(m_PictureEnd);
            subitem.GetPassword(m_Password);
        }

        #region Methods
        /// <summary>
        /// Null is turned into IncorrectValue locally; a value such as 3 is passed as 3 to the
        /// configurator, whose Result is returned as is.
        /// </summary>
        public Result SetPictureStart(int? PictureStart)
        {
            return !PictureStart.HasValue ? Result.IncorrectValue : m_FiscalRegConfigurator.SetShtrichPictureStart(Id, PictureStart.Value);
        }

        public Result SetPictureEnd(int? PictureEnd)
        {
            return !PictureEnd.HasValue ? Result.IncorrectValue : m_FiscalRegConfigurator.SetShtrichPictureEnd(Id, PictureEnd.Value);
        }

        public Result SetPassword(int? Password)
        {
            return !Password.HasValue ? Result.IncorrectValue : m_FiscalRegConfigurator.SetShtrichPassword(Id, Password.Value);
        }
        #endregion
    }
}
