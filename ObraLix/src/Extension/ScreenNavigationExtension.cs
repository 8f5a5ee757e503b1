/*
 * Exposes ShowBasket, which takes a basket id and returns Result.Success without using the id.
 */
using CoreCli;
using CoreCli.Log;
using CoreCs.BaseTypes;
using CoreCs.MethodExt;
using CoreCs.Containers;
using CoreCs.Events;
using CoreCs.Events.impl;

namespace ObraLix.Extension {
    public static class ScreenNavigationExtension {

        public static Result ShowBasket(Id<CBasket> BasketId) {
            return Result.Success;
        }
    }
}
