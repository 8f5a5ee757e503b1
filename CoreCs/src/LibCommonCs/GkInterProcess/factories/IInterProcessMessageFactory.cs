/*
 * Turns a message body into a T; covariance lets a factory of derived messages serve as a factory
 * of their base.
 */
using LibCommonCs.GkInterProcess.impl;
using CoreCli.GkInterProcess;

namespace LibCommonCs.GkInterProcess.factories;

public interface IInterProcessMessageFactory<out T> where T: IGkMessage {
  T CreateMessage(IInterProcessMessageBody Body);
}
