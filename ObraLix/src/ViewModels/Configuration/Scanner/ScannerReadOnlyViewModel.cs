/*
 * Read-only view of an IScanner. It stores the scanner given to the constructor, and each getter
 * returns that scanner's Id, comment, protocol or number on every read.
 */
using CoreCli.Log;
using ObraLix.Models.Configuration.Scanner;
using Catel.Data;
using Catel.MVVM;
using CoreCs.Builders;
using ObraLix.Models.Configuration.Scanner.Params;
using ObraLix.ViewModels.Configuration.Scanner.Params;
using ObraLix.Models.Configuration.Common;
using CoreCs.Collections;
using CoreCs.Values.common.Value;
using CoreCli;
using CoreCs.BaseTypes;
using VelveTo.Configurator;
using LibCommonCs.Values.ValueEditor.factories;
using ObraLix.Models.Common;





namespace ObraLix.ViewModels.Configuration.Scanner
{
    public class ScannerReadOnlyViewModel : GkViewModelBase
    {



        private readonly IScanner m_Scanner;



        /// <summary>
        /// The scanner is stored as given, without a null check, so a null scanner only fails when
        /// a property is first read.
        /// </summary>
        public ScannerReadOnlyViewModel(IScanner Scanner)
        {
            m_Scanner = Scanner;
        }



        public Id<CScanner> Id
        {
            get { return m_Scanner.Id; }
        }

        /// <summary>
        /// Returns the model's UserComment under the name ScannerComment.
        /// </summary>
        public IValue<string> ScannerComment
        {
            get { return m_Scanner.UserComment; }
        }

        public IValue<TScannerProtocols?> Protocol
        {
            get { return m_Scanner.Protocol; }
        }

        public IValue<Num<CScanner>> Num
        {
            get { return m_Scanner.Num; }
        }

    }



}
