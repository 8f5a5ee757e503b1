/*
 * Tax systems as [Flags] bits. Rus members use single bits 1 to 32, and each Tadj member adds 2048
 * to one of them: for example, 2049 = 2048 | 1. So HasFlag(FRFnsTaxSystemRusOsn) is true for
 * FRFnsTaxSystemTadjGeneral.
 */
using System;

namespace VelveTo.Configurator
{
	//-------------------------------------------------------------------------
	[Flags]
	public enum TTaxSystem : int
	{
		FRFnsTaxSystemTadjSpecial = 2064
		,FRFnsTaxSystemTadjSimplified3 = 2056
		,FRFnsTaxSystemTadjSimplified2 = 2052
		,FRFnsTaxSystemTadjSimplified1 = 2050
		,FRFnsTaxSystemTadjGeneral = 2049
		,FRFnsTaxSystemRusPsn = 32
		,FRFnsTaxSystemRusEsn = 16
		,FRFnsTaxSystemRusEnvd = 8
		,FRFnsTaxSystemRusUsnIncOut = 4
		,FRFnsTaxSystemRusUsnInc = 2
		,FRFnsTaxSystemRusOsn = 1
		,FRFnsTaxSystemDefault = 0
	}
}
