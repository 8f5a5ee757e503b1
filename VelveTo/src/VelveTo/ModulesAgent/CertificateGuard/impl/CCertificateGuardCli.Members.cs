using CoreCli.Log;
using CoreCli;
using CoreCs.BaseTypes;
using CoreCs.Units.common.v2.concrete;
using CoreCs.Units.common.v2;
using CoreCs;
using LibCoreCli;
using Selsavio.Guard;
using System.Collections.Generic;
using System;
using VelveTo.Authorization;
using VelveTo.Common;
using VelveTo.ModulesAgent.CertificateGuard;
using VelveTo;

namespace VelveTo.ModulesAgent.CertificateGuard.impl
{
    // Members of CCertificateGuardCli over its native object.
    partial class CCertificateGuardCli
    {
        public virtual unsafe CoreCli.Result ActivateGasKit(string ActivationCode, string ActivatorUrl)
        {
            return new Result(Module1.CertificateGuardActivateGasKit(m_Manager, ActivationCode, ActivatorUrl));
        }

        public virtual unsafe CoreCli.Result GetCanActivateGasKit(IUpdatableValue<Result?> Value)
        {
            return UpdateHelper.SetValue(Value, (Result?)new Result(Module1.CertificateGuardGetCanActivateGasKit(m_Manager)));
        }

        public virtual unsafe CoreCli.Result MakeOnlineCheckNow()
        {
            return new Result(Module1.CertificateGuardMakeOnlineCheckNow(m_Manager));
        }
    }
}
