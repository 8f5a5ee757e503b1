/*
 * Screen for building a correction cheque on the fiscal register passed in as a navigation
 * parameter. It holds the data for either a type-105 or a type-12 correction. Choosing a different
 * mode resets everything and creates fresh data, while choosing the current mode again keeps the
 * data already entered. Type 12 also has sub-modes, exposed as three bool flags, and a validity
 * holder that the screen shares with the type-12 data object.
 */
using System.Collections.Generic;
using CoreCli;
using CoreCli.Log;
using CoreCs.Values.common.Value;
using VelveTo.Authorization;
using ObraLix.Models.Pos.FiscalReg;
using ObraLix.Models.TheChief;
using ObraLix.Screens.Common;
using LibCsServices.ScreenNavigation;

namespace ObraLix.Screens.Pos.Sales.impl
{
    public class FiscalRegCorrectionChequeScreen : GkScreenBase, IFiscalRegCorrectionChequeScreen
    {
        /// <summary>
        /// Filled from the navigation parameter keyed "FiscalReg", the same key MakeFiscalRegParam
        /// uses; the two keys must match for the register to arrive.
        /// </summary>
        [ScreenParam("FiscalReg", true)]
        public IFiscalReg FiscalReg { get; private set; }
        public static KeyValuePair<string, object> MakeFiscalRegParam(IFiscalReg FiscalReg)
        {
            return new KeyValuePair<string, object>("FiscalReg", FiscalReg);
        }

        /// <summary>
        /// At most one of the two data objects is non-null at a time, because each mode setter
        /// calls ResetCorrectionMode, which clears both, before creating its own.
        /// </summary>
        private IFiscalRegChequeCorrection105Data m_ChequeCorrection105Data;
        public IFiscalRegChequeCorrection105Data Correction105Data{ get{ return m_ChequeCorrection105Data;}}

        private IFiscalRegChequeCorrection12Data m_ChequeCorrection12Data;
        public IFiscalRegChequeCorrection12Data Correction12Data{ get{ return m_ChequeCorrection12Data;}}

        /// <summary>
        /// These three sub-mode flags for correction 12 are written together in
        /// SetCorrection12SubMode, so each sub-mode sets one full combination of them.
        /// </summary>
        private readonly DispatcherEditableValue<bool> m_IsSubModeInit = new DispatcherEditableValue<bool>();
        public IValue<bool> IsCorrection12SubModeInit{ get{ return m_IsSubModeInit;}}

        private readonly DispatcherEditableValue<bool> m_IsSubModeFinding = new DispatcherEditableValue<bool>();
        public IValue<bool> IsCorrection12SubModeFinding{ get{ return m_IsSubModeFinding;}}

        private readonly DispatcherEditableValue<bool> m_IsSubModeChequeData = new DispatcherEditableValue<bool>();
        public IValue<bool> IsCorrection12SubModeChequeData{ get{ return m_IsSubModeChequeData;}}

        /// <summary>
        /// The type-12 data object receives this holder in its constructor, and it is set back to
        /// Ok whenever the mode is reset.
        /// </summary>
        private readonly Correction12ChequeDataValid m_ChequeDataValid = new Correction12ChequeDataValid();
        public IValue<Result?> IsCorrection12ChequeDataValid{

            get{ return m_ChequeDataValid.DataValid;}
        }

        public FiscalRegCorrectionChequeScreen(IUserPermission Permission, ILog Log)
            :base(UiScreens.screen_OPERATOR_FISCALREG_CORRECTIONCHEQUE, Permission, Log)
        {
            // The screen can always be opened, and OnOpen does no further setup.
            SetCanOpen(ResCode.Ok);
        }
        protected override void OnOpen()
        {
        }
        /// <summary>
        /// Returns the screen to having no correction mode chosen: both data objects are dropped,
        /// all sub-mode flags are cleared, and the data is marked valid again.
        /// </summary>
        public Result ResetCorrectionMode()
        {
            m_ChequeCorrection105Data= null;
            m_ChequeCorrection12Data= null;

            m_IsSubModeInit.Value= false;
            m_IsSubModeFinding.Value= false;
            m_IsSubModeChequeData.Value= false;

            m_ChequeDataValid.SetDataValid(ResCode.Ok);

            return new Result(ResCode.Ok);
        }
        public Result SetCorrection105Mode()
        {
            if(FiscalReg==null) return new Result(ResCode.PosFiscalRegNoFiscalReg);

            // Calling this again while already in mode 105 keeps the fields entered so far; only a
            // switch from no mode or from mode 12 starts over.
            if(m_ChequeCorrection105Data==null) 
            {
                ResetCorrectionMode();

                m_ChequeCorrection105Data= new FiscalRegChequeCorrection105Data(FiscalReg);
            }

            return new Result(ResCode.Ok);
        }
        public Result SetCorrection12Mode()
        {
            if(FiscalReg==null) return new Result(ResCode.PosFiscalRegNoFiscalReg);

            if(m_ChequeCorrection12Data==null) 
            {
                ResetCorrectionMode();

                // Passing m_ChequeDataValid lets the data object report its validity through
                // IsCorrection12ChequeDataValid.
                m_ChequeCorrection12Data= new FiscalRegChequeCorrection12Data(FiscalReg, m_ChequeDataValid);

                // Every new type-12 correction starts in the Init sub-mode.
                SetCorrection12SubMode(TCorretion12Submode.Init);
            }

            return new Result(ResCode.Ok);
        }
        public Result SetCorrection12SubMode(TCorretion12Submode? SubMode)
        {
            // Sub-modes exist only in mode 12. Outside it, this returns
            // PosFiscalRegFindChequeIncorrectMode and leaves the flags unchanged.
            if(m_ChequeCorrection12Data == null) return new Result(ResCode.PosFiscalRegFindChequeIncorrectMode);

            switch(SubMode)
            {
                case TCorretion12Submode.Init:
                {
                    m_IsSubModeInit.Value= true;
                    m_IsSubModeFinding.Value= false;
                    m_IsSubModeChequeData.Value= false;
                    break;
                }
                case TCorretion12Submode.Finding:
                {
                    m_IsSubModeInit.Value= false;
                    m_IsSubModeFinding.Value= true;
                    m_IsSubModeChequeData.Value= false;
                    break;
                }
                // ChequeFound keeps the finding flag on and adds the cheque-data flag, so both are
                // true. WithoutCheque, below, sets only the cheque-data flag.
                case TCorretion12Submode.ChequeFound:
                {
                    m_IsSubModeInit.Value= false;
                    m_IsSubModeFinding.Value= true;
                    m_IsSubModeChequeData.Value= true;
                    break;
                }
                case TCorretion12Submode.WithoutCheque:
                {
                    m_IsSubModeInit.Value= false;
                    m_IsSubModeFinding.Value= false;
                    m_IsSubModeChequeData.Value= true;
                    break;
                }
                // A null or unlisted sub-mode clears all three flags but still returns Ok.
                default:
                {
                    m_IsSubModeInit.Value= false;
                    m_IsSubModeFinding.Value= false;
                    m_IsSubModeChequeData.Value= false;
                    break;
                }
            }

            return new Result(ResCode.Ok);
        }
    }
}
