/*
 * The named results that callers take from Result, each standing for the ResCode of the same
 * name, and the few helpers they call. IsGood tells a good result from a failed one: good codes are
 * positive (see ResCode).
 */
using System.Runtime.InteropServices;

namespace CoreCli
{
    public partial struct Result
    {
        [return: MarshalAs(UnmanagedType.U1)]
        public bool IsGood()
        {
            return m_Value > 0;
        }

        /// <summary>
        /// The two top bits of a code give its severity, as in the service's raw codes (0xE402....
        /// is an error): 0 success, 1 information, 2 warning, 3 error. The named failures are
        /// small negative numbers, so they read as errors.
        /// </summary>
        private uint Severity()
        {
            return (uint) m_Value >> 30;
        }

        [return: MarshalAs(UnmanagedType.U1)]
        public bool IsError()
        {
            return Severity() == 3;
        }

        [return: MarshalAs(UnmanagedType.U1)]
        public bool IsWarning()
        {
            return Severity() == 2;
        }

        [return: MarshalAs(UnmanagedType.U1)]
        public bool IsInfo()
        {
            return Severity() == 1;
        }

        /// <summary>
        /// Below the severity, bits 16 to 27 give the facility that raised the code, as in the
        /// service's raw codes (0xE402.... comes from facility 0x402). The named failures of
        /// ResCode are small negative numbers, so all their facility bits are set: they are the
        /// program's own (user interface) codes, not the service's.
        /// </summary>
        private const uint FacilityUi = 0xFFF;

        private uint Facility()
        {
            return ((uint) m_Value >> 16) & 0xFFF;
        }

        [return: MarshalAs(UnmanagedType.U1)]
        public bool IsFacilityUi()
        {
            return !IsGood() && Facility() == FacilityUi;
        }

        /// <summary>
        /// Good, a failure the program itself found (a validation error, see IsFacilityUi), or a
        /// failure the service reported.
        /// </summary>
        public ResultType ResultType
        {
            get
            {
                if (IsGood())
                {
                    return ResultType.Good;
                }

                return IsFacilityUi() ? ResultType.ValidationError : ResultType.ServiceError;
            }
        }

        /// <summary>
        /// A Result tests as a condition (if (Res), if (!Res), Res && ..., Res == false): true when
        /// it is good.
        /// </summary>
        public static implicit operator bool(Result Res)
        {
            return Res.IsGood();
        }

        public static bool operator true(Result Res)
        {
            return Res.IsGood();
        }

        public static bool operator false(Result Res)
        {
            return !Res.IsGood();
        }

        public static bool operator !(Result Res)
        {
            return !Res.IsGood();
        }

        public static Result FromCode(ResCode Code)
        {
            return new Result(Code);
        }

        public static Result NormalResult()
        {
            return Ok;
        }

        public static Result Valid<T>()
        {
            return Ok;
        }

        /// <summary>
        /// A Result holds a code only, so the text is not kept.
        /// </summary>
        public static Result FailedResult(string Message)
        {
            return Failed;
        }

        public static class Code
        {
            public static class General
            {
                public static Result Success { get { return new Result(ResCode.Success); } }
                public static Result Error { get { return new Result(ResCode.Error); } }
                public static Result InternalError { get { return new Result(ResCode.InternalError); } }
            }
        }

        public static class General
        {
            public static Result Invalid { get { return new Result(ResCode.Invalid); } }
        }

        public static class GkStatusCodes
        {
            public static Result GkInternalError { get { return new Result(ResCode.InternalError); } }

            public static class Sales
            {
                public static Result SeParCreateFuelPurchaseProcBasketNull { get { return new Result(ResCode.SalesBasketNullObject); } }
            }
        }

        public static Result ArgumentOutOfRange { get { return new Result(ResCode.ArgumentOutOfRange); } }
        public static Result Assertion { get { return new Result(ResCode.Assertion); } }
        public static Result Async { get { return new Result(ResCode.Async); } }
        public static Result BadArgument { get { return new Result(ResCode.BadArgument); } }
        public static Result Basket_NotInitialized { get { return new Result(ResCode.Basket_NotInitialized); } }
        public static Result Basket_SelectFuelDataInvalid { get { return new Result(ResCode.Basket_SelectFuelDataInvalid); } }
        public static Result BasketProcessingIsNull { get { return new Result(ResCode.BasketProcessingIsNull); } }
        public static Result CODE_CORRECT { get { return new Result(ResCode.CODE_CORRECT); } }
        public static Result CODE_DATA_AUTO_UPDATING { get { return new Result(ResCode.CODE_DATA_AUTO_UPDATING); } }
        public static Result CODE_DATA_NOT_FOUND { get { return new Result(ResCode.CODE_DATA_NOT_FOUND); } }
        public static Result CODE_DATA_NOT_INITIALIZED { get { return new Result(ResCode.CODE_DATA_NOT_INITIALIZED); } }
        public static Result CODE_DATA_NOT_INITIALIZED_CHECK_LOG { get { return new Result(ResCode.CODE_DATA_NOT_INITIALIZED_CHECK_LOG); } }
        public static Result CODE_SHIFT_NOT_OPENED { get { return new Result(ResCode.CODE_SHIFT_NOT_OPENED); } }
        public static Result Common_ParameterInvalid { get { return new Result(ResCode.Common_ParameterInvalid); } }
        public static Result CONFIG_ALREADY_UNLOCKED { get { return new Result(ResCode.CONFIG_ALREADY_UNLOCKED); } }
        public static Result CONFIG_CAPTURE_PASSWORD_REQUIRED { get { return new Result(ResCode.CONFIG_CAPTURE_PASSWORD_REQUIRED); } }
        public static Result CONFIG_NO_RIGHTS_TO_CAPTURE { get { return new Result(ResCode.CONFIG_NO_RIGHTS_TO_CAPTURE); } }
        public static Result CONFIG_NO_RIGHTS_TO_CONFIG { get { return new Result(ResCode.CONFIG_NO_RIGHTS_TO_CONFIG); } }
        public static Result CONFIG_NO_RIGHTS_TO_CONTINUE { get { return new Result(ResCode.CONFIG_NO_RIGHTS_TO_CONTINUE); } }
        public static Result CONFIG_PASSWORD_REQUIRED { get { return new Result(ResCode.CONFIG_PASSWORD_REQUIRED); } }
        public static Result CONFIG_UNLOCKED { get { return new Result(ResCode.CONFIG_UNLOCKED); } }
        public static Result DataCorrupted { get { return new Result(ResCode.DataCorrupted); } }
        public static Result DocumentNotFound { get { return new Result(ResCode.DocumentNotFound); } }
        public static Result EmptyMethod { get { return new Result(ResCode.EmptyMethod); } }
        public static Result ERR { get { return new Result(ResCode.ERR); } }
        public static Result ERR_BADARG { get { return new Result(ResCode.ERR_BADARG); } }
        public static Result Err_Common { get { return new Result(ResCode.Err_Common); } }
        public static Result ERR_PARAMS { get { return new Result(ResCode.ERR_PARAMS); } }
        public static Result Error { get { return new Result(ResCode.Error); } }
        public static Result ERROR_GENERIC { get { return new Result(ResCode.ERROR_GENERIC); } }
        public static Result EXTERNAL_RESOURCE_UNAVAILABLE { get { return new Result(ResCode.EXTERNAL_RESOURCE_UNAVAILABLE); } }
        public static Result FAIL { get { return new Result(ResCode.FAIL); } }
        public static Result Fail { get { return new Result(ResCode.Fail); } }
        public static Result FAIL_INVALID_ARGUMENT { get { return new Result(ResCode.FAIL_INVALID_ARGUMENT); } }
        public static Result FAIL_INVALID_PARAMETERS { get { return new Result(ResCode.FAIL_INVALID_PARAMETERS); } }
        public static Result FAIL_INVALID_STATE { get { return new Result(ResCode.FAIL_INVALID_STATE); } }
        public static Result FAILED { get { return new Result(ResCode.FAILED); } }
        public static Result Failed { get { return new Result(ResCode.Failed); } }
        public static Result FAILURE { get { return new Result(ResCode.FAILURE); } }
        public static Result FALSE { get { return new Result(ResCode.FALSE); } }
        public static Result FalseAlreadyExists { get { return new Result(ResCode.FalseAlreadyExists); } }
        public static Result FalseItemNull { get { return new Result(ResCode.FalseItemNull); } }
        public static Result FalseNoBack { get { return new Result(ResCode.FalseNoBack); } }
        public static Result FalseNoForward { get { return new Result(ResCode.FalseNoForward); } }
        public static Result FalseNotAvailable { get { return new Result(ResCode.FalseNotAvailable); } }
        public static Result FalseNotFound { get { return new Result(ResCode.FalseNotFound); } }
        public static Result FalseNull { get { return new Result(ResCode.FalseNull); } }
        public static Result FalseOpenCurrentCanceled { get { return new Result(ResCode.FalseOpenCurrentCanceled); } }
        public static Result Forbidden { get { return new Result(ResCode.Forbidden); } }
        public static Result ForFlags { get { return new Result(ResCode.ForFlags); } }
        public static Result ForInfo { get { return new Result(ResCode.ForInfo); } }
        public static Result ForName { get { return new Result(ResCode.ForName); } }
        public static Result ForNumber { get { return new Result(ResCode.ForNumber); } }
        public static Result ForType { get { return new Result(ResCode.ForType); } }
        public static Result ForValue { get { return new Result(ResCode.ForValue); } }
        public static Result FppAdditionalCommandResultCanNotActivate { get { return new Result(ResCode.FppAdditionalCommandResultCanNotActivate); } }
        public static Result FppAdditionalCommandResultTooManyIncomePayments { get { return new Result(ResCode.FppAdditionalCommandResultTooManyIncomePayments); } }
        public static Result FuelDecomeDocumentNotFound { get { return new Result(ResCode.FuelDecomeDocumentNotFound); } }
        public static Result FuelPump_NotExist { get { return new Result(ResCode.FuelPump_NotExist); } }
        public static Result FuelPurchase_NotInitialized { get { return new Result(ResCode.FuelPurchase_NotInitialized); } }
        public static Result GENERIC_FAILURE { get { return new Result(ResCode.GENERIC_FAILURE); } }
        public static Result GENERIC_INVOCATION_FAILURE { get { return new Result(ResCode.GENERIC_INVOCATION_FAILURE); } }
        public static Result GuestEmpty { get { return new Result(ResCode.GuestEmpty); } }
        public static Result GuestRequired { get { return new Result(ResCode.GuestRequired); } }
        public static Result GUI_UNHANDLED_EXEPTION { get { return new Result(ResCode.GUI_UNHANDLED_EXEPTION); } }
        public static Result GUI_WPF_OP_CANCELLED { get { return new Result(ResCode.GUI_WPF_OP_CANCELLED); } }
        public static Result IdIvalid { get { return new Result(ResCode.IdIvalid); } }
        public static Result IncorrectValue { get { return new Result(ResCode.IncorrectValue); } }
        public static Result InsufficientRights { get { return new Result(ResCode.InsufficientRights); } }
        public static Result Internal { get { return new Result(ResCode.Internal); } }
        public static Result InvaildInput { get { return new Result(ResCode.InvaildInput); } }
        public static Result INVALID { get { return new Result(ResCode.INVALID); } }
        public static Result Invalid { get { return new Result(ResCode.Invalid); } }
        public static Result INVALID_ARGUMENT { get { return new Result(ResCode.INVALID_ARGUMENT); } }
        public static Result INVALID_UI_STATE { get { return new Result(ResCode.INVALID_UI_STATE); } }
        public static Result InvalidArg { get { return new Result(ResCode.InvalidArg); } }
        public static Result InvalidArgument { get { return new Result(ResCode.InvalidArgument); } }
        public static Result InvalidCommandParameters { get { return new Result(ResCode.InvalidCommandParameters); } }
        public static Result InvalidDocument { get { return new Result(ResCode.InvalidDocument); } }
        public static Result InvalidInputParameter { get { return new Result(ResCode.InvalidInputParameter); } }
        public static Result InvalidObject { get { return new Result(ResCode.InvalidObject); } }
        public static Result InvalidOwner { get { return new Result(ResCode.InvalidOwner); } }
        public static Result InvalidParameter { get { return new Result(ResCode.InvalidParameter); } }
        public static Result InvalidSave { get { return new Result(ResCode.InvalidSave); } }
        public static Result InvalidState { get { return new Result(ResCode.InvalidState); } }
        public static Result ItemNotFound { get { return new Result(ResCode.ItemNotFound); } }
        public static Result Locked { get { return new Result(ResCode.Locked); } }
        public static Result LogicError { get { return new Result(ResCode.LogicError); } }
        public static Result NoData { get { return new Result(ResCode.NoData); } }
        public static Result NoError { get { return new Result(ResCode.NoError); } }
        public static Result NoResource { get { return new Result(ResCode.NoResource); } }
        public static Result NOT_IMPLEMENTED { get { return new Result(ResCode.NOT_IMPLEMENTED); } }
        public static Result NOT_INITIALIZED { get { return new Result(ResCode.NOT_INITIALIZED); } }
        public static Result NOT_SET_USER { get { return new Result(ResCode.NOT_SET_USER); } }
        public static Result NOT_SUPPORTED { get { return new Result(ResCode.NOT_SUPPORTED); } }
        public static Result NotAllowed { get { return new Result(ResCode.NotAllowed); } }
        public static Result NotChargedResource { get { return new Result(ResCode.NotChargedResource); } }
        public static Result NotFound { get { return new Result(ResCode.NotFound); } }
        public static Result NothingToDo { get { return new Result(ResCode.NothingToDo); } }
        public static Result NotificationParamIsNull { get { return new Result(ResCode.NotificationParamIsNull); } }
        public static Result NotImplemented { get { return new Result(ResCode.NotImplemented); } }
        public static Result NotLoaded { get { return new Result(ResCode.NotLoaded); } }
        public static Result NotOk { get { return new Result(ResCode.NotOk); } }
        public static Result NotOrganized { get { return new Result(ResCode.NotOrganized); } }
        public static Result NotSelected { get { return new Result(ResCode.NotSelected); } }
        public static Result NotUsed { get { return new Result(ResCode.NotUsed); } }
        public static Result NULL_VALUE { get { return new Result(ResCode.NULL_VALUE); } }
        public static Result NullObjectMethod { get { return new Result(ResCode.NullObjectMethod); } }
        public static Result NullReference { get { return new Result(ResCode.NullReference); } }
        public static Result Ok { get { return new Result(ResCode.Ok); } }
        public static Result OK { get { return new Result(ResCode.OK); } }
        public static Result OkResult { get { return new Result(ResCode.OkResult); } }
        public static Result OkStatic { get { return new Result(ResCode.OkStatic); } }
        public static Result OPERATION_OK { get { return new Result(ResCode.OPERATION_OK); } }
        public static Result OPERATION_PENDING { get { return new Result(ResCode.OPERATION_PENDING); } }
        public static Result POS_SHIFT_NOT_OPENED { get { return new Result(ResCode.POS_SHIFT_NOT_OPENED); } }
        public static Result RequireFiscalExchange { get { return new Result(ResCode.RequireFiscalExchange); } }
        public static Result ResCanNotExecute { get { return new Result(ResCode.ResCanNotExecute); } }
        public static Result ResInvalidParam { get { return new Result(ResCode.ResInvalidParam); } }
        public static Result ResInvalidParamState { get { return new Result(ResCode.ResInvalidParamState); } }
        public static Result ResNo { get { return new Result(ResCode.ResNo); } }
        public static Result ResNotAllow { get { return new Result(ResCode.ResNotAllow); } }
        public static Result ResOK { get { return new Result(ResCode.ResOK); } }
        public static Result ResOk { get { return new Result(ResCode.ResOk); } }
        public static Result ResWarning { get { return new Result(ResCode.ResWarning); } }
        public static Result ResYes { get { return new Result(ResCode.ResYes); } }
        public static Result SalesBasketNullObject { get { return new Result(ResCode.SalesBasketNullObject); } }
        public static Result SaleZeroOrder { get { return new Result(ResCode.SaleZeroOrder); } }
        public static Result StateIsAlreadySet { get { return new Result(ResCode.StateIsAlreadySet); } }
        public static Result Succeed { get { return new Result(ResCode.Succeed); } }
        public static Result Succeeded { get { return new Result(ResCode.Succeeded); } }
        public static Result SUCCEEDED { get { return new Result(ResCode.SUCCEEDED); } }
        public static Result SucceededResult { get { return new Result(ResCode.SucceededResult); } }
        public static Result SUCCESS { get { return new Result(ResCode.SUCCESS); } }
        public static Result Success { get { return new Result(ResCode.Success); } }
        public static Result SuccessOperation { get { return new Result(ResCode.SuccessOperation); } }
        public static Result True { get { return new Result(ResCode.True); } }
        public static Result UNKNOWN_BRANCH { get { return new Result(ResCode.UNKNOWN_BRANCH); } }
        public static Result UnknownError { get { return new Result(ResCode.UnknownError); } }
        public static Result UserAdvice_ShiftWasClosed { get { return new Result(ResCode.UserAdvice_ShiftWasClosed); } }
        public static Result UserAdvice_ShiftWasOpened { get { return new Result(ResCode.UserAdvice_ShiftWasOpened); } }
        public static Result UserDontHavePermissionToEditThisDocument { get { return new Result(ResCode.UserDontHavePermissionToEditThisDocument); } }
        public static Result WaitingForAnotherProcessEnd { get { return new Result(ResCode.WaitingForAnotherProcessEnd); } }
        public static Result Well { get { return new Result(ResCode.Well); } }
        public static Result Yes { get { return new Result(ResCode.Yes); } }
    }

    public enum ResultType
    {
        Good,
        ValidationError,
        ServiceError,
    }

    public static class ResultTypeExt
    {
        [return: MarshalAs(UnmanagedType.U1)]
        public static bool IsValidationError(this ResultType Type)
        {
            return Type == ResultType.ValidationError;
        }
    }
}

// The short forms stand in CoreCli.Log, the namespace that every caller of them imports.
namespace CoreCli.Log
{
    public static class ResCodeExtensions
    {
        public static Result R(this ResCode Code)
        {
            return new Result(Code);
        }

        public static Result Cli(this ResCode Code)
        {
            return new Result(Code);
        }
    }
}
