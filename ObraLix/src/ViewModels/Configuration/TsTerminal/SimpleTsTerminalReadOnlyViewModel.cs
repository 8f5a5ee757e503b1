/*
 * Presents a terminal for read-only display. The constructor stores the given ITsTerminal, and
 * each property reads through to the matching member of that stored object on every access instead
 * of caching it. Protocol exposes the terminal's DriverProtocol under a shorter name.
 */
using Catel;
using Catel.Data;
using Catel.MVVM;
using CoreCli;
using VelveTo.Configurator;
using ObraLix.Models.Configuration.Common;
using ObraLix.Models.Configuration.TsTerminal;
using ObraLix.ViewModels.Commands.factories;
using CoreCs.BaseTypes;
using CoreCs.Collections.impl;
using ObraLix.ViewModels.Configuration.Helpers;
using CoreCs.Values.common.ValueEditor;
using LibCommonCs.Values.ValueEditor.factories;
using CoreCs.Values.common.Value;
using CoreCs.Services;

namespace ObraLix.ViewModels.Configuration.TsTerminal
{
    /// <summary>
    /// Простое представление терминала только для чтения
    /// </summary>
    public class SimpleTsTerminalReadOnlyViewModel : GkViewModelBase
    {
        /// <summary>
        /// Конструктор представления
        /// </summary>
        /// <param name="TsTerminal">Собственно термиал</param>
        public SimpleTsTerminalReadOnlyViewModel(ITsTerminal TsTerminal)
        {
            // The null check comes before the assignment, so Item is never null. Every forwarding
            // getter relies on this, because Item has a private setter that is assigned only here.
            Argument.IsNotNull("TsTerminal", TsTerminal);
            Item = TsTerminal;
        }

        #region IIdentifiable
        /// <summary>
        /// <see cref="IIdentifiable{T}.Id"/>
        /// </summary>
        public Id<CTsTerminal> Id { get { return Item.Id; } }
        #endregion

        #region INumable
        /// <summary>
        ///  <see cref="INumable{T}.Num"/>
        /// </summary>
        public IValue<Num<CTsTerminal>> Num { get { return Item.Num; } }
        #endregion

        /// <summary>
        /// <see cref="ITsTerminal.UserComment"/>
        /// </summary>
        public IValue<string> UserComment { get { return Item.UserComment; } }

        /// <summary>
        /// <see cref="ITsTerminal.DriverProtocol"/>
        /// </summary>
        public IValue<TTsTerminalProtocols?> Protocol { get { return Item.DriverProtocol; } }

        /// <summary>
        /// Собственно термиал
        /// </summary>
        public ITsTerminal Item { get; private set; }
    }
}
