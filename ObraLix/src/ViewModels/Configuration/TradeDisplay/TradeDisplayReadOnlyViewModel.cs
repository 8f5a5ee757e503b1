/*
 * Read-only wrapper over an ITradeDisplay. The constructor rejects a null item and stores it, and
 * each property reads the matching member of that item on every access.
 */
using ObraLix.Models.Configuration.TradeDisplay;
using CoreCs.BaseTypes;
using VelveTo.Configurator;
using Catel.Data;
using Catel.MVVM;
using ObraLix.Models.Configuration.Common;
using CoreCs.Values.common.Value;



namespace ObraLix.ViewModels.Configuration.TradeDisplay
{
    public class TradeDisplayReadOnlyViewModel : GkViewModelBase
    {



        public TradeDisplayReadOnlyViewModel(ITradeDisplay TradeDisplay)
        {
            Catel.Argument.IsNotNull("TradeDisplay", TradeDisplay);



            Item = TradeDisplay;
        }





        /// <summary>
        /// The wrapped display is public as well, and the Id, Num, Protocol and UserComment getters
        /// all read through it.
        /// </summary>
        public ITradeDisplay Item { get; private set; }

        public Id<CTradeDisplay> Id
        {
            get { return Item.Id; }
        }

        public IValue<Num<CTradeDisplay>> Num
        {
            get { return Item.Num; }
        }

        public IValue<TTradeDisplayProtocols?> Protocol
        {
            get { return Item.Protocol; }
        }

        public IValue<string> UserComment
        {
            get { return Item.UserComment; }
        }








    }



}
