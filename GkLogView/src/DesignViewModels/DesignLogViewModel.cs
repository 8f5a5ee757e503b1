/*
 * Fills a designer-only view model with fixed sample data in its constructor. The data is a
 * selected record with a long message, ten sourcer list items, a small sourcer tree, a random list
 * of sourcers and seven log records. The private helpers only wrap the constructors of the item
 * types.
 */
using System;
using System.Collections.Generic;
using System.Windows.Media;
using CoreCli.Log;

namespace GkLogView.DesignViewModels
{
    class DesignLogViewModel
    {
        #region Properties

        public DesignRecordsListViewModel RecordsListViewModel{ get; set; }
        public List<DesignSourcerListItemViewModel> Sourcers{ get; set; }
        public IList<DesignSourcerListItemViewModel> SelectedSourcers{ get; private set; }
        public List<DesignLogRecord> LogRecords{ get; set; }
        public DesignMessageDetailsViewModel SelectedRecord{ get; private set; }
        public DesignSourcerListItemViewModel SelectedSourcer{ get; set; }
        public string TextToSearch{ get; private set; }
        public string LogFilePath{ get; private set; }
        public DesignSourcersTree SourcersTree{ get; set; }

        #endregion

        #region Constructors

        /// <summary>Конструктор для дизайнерской модели.</summary>
        public DesignLogViewModel()
        {
            LogFilePath = "asdasdasdasdasd";

            RecordsListViewModel = new DesignRecordsListViewModel();

            Sourcers = new List<DesignSourcerListItemViewModel>();

            string Message = "очень длинное сообщение для тестирования переноса слов при очень длинных сообщениях в окне отображения сообщений";
            SelectedRecord = new DesignMessageDetailsViewModel(42, DateTime.Now,
                TLogLevel.LL_WARNING, "сорсер", Message);
            TextToSearch = "msg";

            // сообщения в таблице
            List<DesignSourcerListItemViewModel> SourceList = new List<DesignSourcerListItemViewModel>();
            // The first argument is a nullable visibility flag, and the third item passes null, so
            // the values true, false and null all appear. Colours made with FromArgb and alpha 150
            // are partly transparent, while FromRgb gives opaque ones.
            SourceList.Add(CreateSourcerListItemViewModel(true, "qwe", Color.FromRgb(100, 200, 0)));
            SourceList.Add(CreateSourcerListItemViewModel(false, ".asddddddddddddddddddddddddddddddddddd", Color.FromArgb(150, 100, 200, 0)));
            SourceList.Add(CreateSourcerListItemViewModel(null, "..zxc", Color.FromArgb(150, 200, 100, 0)));
            SourceList.Add(CreateSourcerListItemViewModel(true, "...rty", Color.FromRgb(100, 50, 200)));
            SourceList.Add(CreateSourcerListItemViewModel(true, "....sdfsdf", Color.FromRgb(150, 200, 222)));

            // The items at indices 4 to 9 share one colour. Indices 6 to 9 are not placed in the
            // tree and reach the view only through the random Sourcers list below.
            SourceList.Add(CreateSourcerListItemViewModel(true, ".....lglgfjgdf", Color.FromRgb(150, 200, 222)));
            SourceList.Add(CreateSourcerListItemViewModel(true, "......2345sdf", Color.FromRgb(150, 200, 222)));
            SourceList.Add(CreateSourcerListItemViewModel(true, ".......hiijekeo97", Color.FromRgb(150, 200, 222)));
            SourceList.Add(CreateSourcerListItemViewModel(true, "........lvmvnnnfenief9999", Color.FromRgb(150, 200, 222)));
            SourceList.Add(CreateSourcerListItemViewModel(true, ".........cc,mmlldkd", Color.FromRgb(150, 200, 222)));


            SourcersTree = new DesignSourcersTree();
            var Itm = new List<DesignSourcersTreeItem>();
            
            // Tree shape: one root item with a null Sourcer wraps a list holding i0 (qwe). i0 has
            // three children, from indices 1, 2 and 3. Its second child, Childrens[1] (..zxc),
            // gets indices 4 and 5 as grandchildren.
            var i0 = new DesignSourcersTreeItem(SourceList[0]);
            i0.Childrens.Add(new DesignSourcersTreeItem(SourceList[1]));
            i0.Childrens.Add(new DesignSourcersTreeItem(SourceList[2]));
            i0.Childrens.Add(new DesignSourcersTreeItem(SourceList[3]));
            i0.Childrens[1].Childrens.Add(new DesignSourcersTreeItem(SourceList[4]));
            i0.Childrens[1].Childrens.Add(new DesignSourcersTreeItem(SourceList[5]));
            Itm.Add(i0);
            SourcersTree.Root.Add(new DesignSourcersTreeItem(Itm));


            SelectedSourcer = SourceList[0];

            // Twenty picks are made with replacement from the ten items, so Sourcers can hold
            // duplicates and differs on each designer load. The upper bound of Random.Next is
            // exclusive, so every index from 0 to 9 can be chosen.
            var Rand = new Random();
            for (int i = 0; i < 20; i++)
                Sourcers.Add(SourceList[Rand.Next(0, SourceList.Count)]);

            // These four sourcers are used by the seven log records below and are separate objects
            // from the list items above; SrcA repeats the first item's name and colour. All
            // records belong to supplier 1, are numbered 1 to 7 and each take DateTime.Now, so
            // their times are nearly or exactly equal.
            DesignLogSourcerViewModel SrcA = CreateDesignLogSourcerViewModel("qwe", Color.FromRgb(100, 200, 0));
            DesignLogSourcerViewModel SrcB = CreateDesignLogSourcerViewModel("asd", Color.FromArgb(150, 100, 200, 0));
            DesignLogSourcerViewModel SrcC = CreateDesignLogSourcerViewModel("zxc", Color.FromArgb(150, 200, 100, 0));
            DesignLogSourcerViewModel SrcD = CreateDesignLogSourcerViewModel("fgh", Color.FromRgb(150, 200, 222));

            // записи лога
            LogRecords = new List<DesignLogRecord>
            {
                Create(1, 1, TLogLevel.LL_WARNING, SrcA, DateTime.Now, "msg1"),
                Create(1, 2, TLogLevel.LL_INFO, SrcA, DateTime.Now, "msg2"),
                Create(1, 3, TLogLevel.LL_ERROR, SrcB, DateTime.Now, "msg3"),
                Create(1, 4, TLogLevel.LL_FATAL, SrcC, DateTime.Now, "msg4"),
                Create(1, 5, TLogLevel.LL_DEBUG, SrcD, DateTime.Now, "msg5"),
                Create(1, 6, TLogLevel.LL_WARNING, SrcA, DateTime.Now, "msg6"),
                Create(1, 7, TLogLevel.LL_WARNING, SrcC, DateTime.Now, "msg7")
            };
        }

        private DesignSourcerListItemViewModel CreateSourcerListItemViewModel(bool? IsVisible, string Name, Color Color)
        {
            return new DesignSourcerListItemViewModel(IsVisible, Name, Color);
        }

        private DesignLogSourcerViewModel CreateDesignLogSourcerViewModel(string Name, Color Color)
            => new DesignLogSourcerViewModel(Name, Color);

        /// <summary>
        /// Wraps the raw LogSrc number in an Id of CLogSupplier before building the record.
        /// </summary>
        private DesignLogRecord Create(uint LogSrc, uint Number, TLogLevel Level, DesignLogSourcerViewModel Sourcer, DateTime Time, string Message)
        {
            return new DesignLogRecord(new CoreCs.BaseTypes.Id<GkLogViewTypesLib.Models.DataSource.CLogSupplier>(LogSrc), Number, Level, Sourcer, Time, Message);
        }

        #endregion
    }
}
