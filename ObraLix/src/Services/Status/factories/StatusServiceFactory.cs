/*
 * Creates a new StatusService on each call. The factory is excluded from code coverage
 * measurement.
 */
namespace ObraLix.Services.Status.factories {
    using CoreCs.Services;

    using ObraLix.Services.Status.impl;


    using System.Diagnostics.CodeAnalysis;

    [ExcludeFromCodeCoverage]
    public class StatusServiceFactory : IStatusServiceFactory {
        public IStatusService Create() {
            return new StatusService();
        }
    }
}
