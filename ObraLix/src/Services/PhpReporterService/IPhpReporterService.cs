/*
 * Formats report request URLs from a request and Arg values, and holds the system and report
 * language codes.
 */
namespace ObraLix.Services.PhpReporterService
{
    public interface IPhpReporterService
    {
        string FormatUrl( string Request, params Arg[] Args );

        string SystemLangCode {get; }
        string ReportLangCode{get;set; }
    }
}
