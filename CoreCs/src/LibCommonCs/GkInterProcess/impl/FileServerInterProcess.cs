/*
 * Delegate that builds an IGkInterProcess from a given IGkInterProcessFactory.
 */
using CoreCli;
using CoreCli.GkInterProcess;
using CoreCli.GkInterProcess.factories;

namespace LibCommonCs.GkInterProcess.impl;


public delegate IGkInterProcess InterprocessCliFactory(IGkInterProcessFactory Factory);
