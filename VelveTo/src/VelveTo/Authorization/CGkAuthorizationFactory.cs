/*
 * Builds the IGkAuthorization in use, a CGkAuthorizationCli given the log; subclasses may override
 * to supply another.
 */
namespace VelveTo.Authorization
{
    public class CGkAuthorizationFactory
    {
        #region Creation Members

        public virtual IGkAuthorization CreateGkAuthorization(CoreCli.Log.IGkLog Log)
        {
            return new VelveTo.Authorization.impl.CGkAuthorizationCli(Log);
        }

        #endregion
    }
}
