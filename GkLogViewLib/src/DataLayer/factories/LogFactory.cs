/*
 * Implements ILogFactory by creating a new NativeLogFileReader for each requested path and log.
 */
using CoreCli.Log;
using GkLogViewTypesLib.DataLayer.v2;
using GkLogViewTypesLib.DataLayer.v2.factories;

namespace GkLogViewLib.DataLayer.factories
{
  public class LogFactory : ILogFactory
  {
    public ILogFile CreateLogFile(string LogFilePath, ILog Log)
    {
      return new NativeLogFileReader(LogFilePath, Log);
    }
  }
}
