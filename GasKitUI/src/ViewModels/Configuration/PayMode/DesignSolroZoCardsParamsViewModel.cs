/*
 * Builds fixed sample data for a card-processing settings form: three text fields, four fuel-kind
 * binding rows and three department binding rows. Each fuel-kind row builds its own list of four
 * fuel kinds and picks one of them by index. Each department row turns an int into a
 * Num<CDepartment> editor. Nothing here reads or writes real settings. The only logic is the index
 * check that chooses the selected fuel kind.
 */
using System.Collections.Generic;
using System.Diagnostics.CodeAnalysis;
using System.Linq;
using GasKitUI.ViewModels.Helpers;

namespace GasKitUI.ViewModels.Configuration.PayMode
{
    [ExcludeFromCodeCoverage]
    class DesignSolroZoCardsParamsViewModel
    {
        /// <summary>
        /// Nothing in this class assigns this command, and its setter is private, so it reads as
        /// null.
        /// </summary>
        public LibCsMvvm.Commands.ICommand ClearBindings { get; private set; }

        public DummyValue<string> ProcessingUrl { get; set; }

        public DummyValue<string> SslCertificate { get; set; }

        public List<DesignFuelKindBindingViewModel> FuelKindBindings { get; set; }

        public List<DesignDepartmentBindingViewModel> DepartmentBindings { get; set; }

        public DummyValue<string> LastCheckError { get; set; }

        public DesignSolroZoCardsParamsViewModel()
        {
            // The three text fields take their literals straight from here and are not checked or
            // parsed.
            ProcessingUrl = new DummyValue<string>("http://ya.ru");
            SslCertificate = new DummyValue<string>("certificatetextblablabla");
            LastCheckError = new DummyValue<string>("Ошибка проверки");

            FuelKindBindings = new List<DesignFuelKindBindingViewModel>();
            // The second argument is the index of the preselected fuel kind in that row's own
            // four-item list. Indexes 0 to 3 pick the first through the fourth entry.
            FuelKindBindings.Add(new DesignFuelKindBindingViewModel("А97",0));
            FuelKindBindings.Add(new DesignFuelKindBindingViewModel("А76",1));
            FuelKindBindings.Add(new DesignFuelKindBindingViewModel("Дизельное",2));
            FuelKindBindings.Add(new DesignFuelKindBindingViewModel("Дизельное з",3));

            DepartmentBindings = new List<DesignDepartmentBindingViewModel>();
            // The int becomes the department number of each row. Here that is 1, 2 and 3 in list
            // order.
            DepartmentBindings.Add(new DesignDepartmentBindingViewModel("мясо",1));
            DepartmentBindings.Add(new DesignDepartmentBindingViewModel("овощи",2));
            DepartmentBindings.Add(new DesignDepartmentBindingViewModel("фрукты",3));
        }
    }

    [ExcludeFromCodeCoverage]
    class DesignFuelKindBindingViewModel
    {
        public DummyValue<string> ProcessingFuelKindName { get; set; }

        public DummyItemsCollectionView<Configuration.FuelKind.DesignFuelKindViewModel> FuelKinds { get; set; }

        /// <summary>
        /// The parameter names start with a capital letter and do not clash with the properties, so
        /// no this qualification is needed.
        /// </summary>
        public DesignFuelKindBindingViewModel(string ProcessingFuelName, int SelectedIndex)
        {
            ProcessingFuelKindName = new DummyValue<string>(ProcessingFuelName);
            // A new list is built for every row, so rows never share fuel-kind instances or a
            // selection.
            List<FuelKind.DesignFuelKindViewModel> designFuelKindViewModels = new List<FuelKind.DesignFuelKindViewModel>();
            designFuelKindViewModels.Add(new FuelKind.DesignFuelKindViewModel("Аи-97", "#112233"));
            designFuelKindViewModels.Add(new FuelKind.DesignFuelKindViewModel("Аи-76", "#223322"));
            designFuelKindViewModels.Add(new FuelKind.DesignFuelKindViewModel("Дт", "#000000"));
            designFuelKindViewModels.Add(new FuelKind.DesignFuelKindViewModel("Дт зима", "#000000"));

            FuelKinds = new DummyItemsCollectionView<FuelKind.DesignFuelKindViewModel>(designFuelKindViewModels);

            // Only indexes from 0 to Count() - 1 are used as given. For example, 1 selects
            // "Аи-76".
            if(SelectedIndex >= 0 && SelectedIndex < designFuelKindViewModels.Count())
                FuelKinds.Selected = designFuelKindViewModels[SelectedIndex];
            else
            {
                // Any index outside the range falls back to the last entry. Both -1 and 4 select
                // "Дт зима", just as 3 does.
                FuelKinds.Selected = designFuelKindViewModels.Last();
            }
        }

        /// <summary>
        /// The parameterless form chains to the main constructor with index 3, so it selects "Дт
        /// зима". Its display name is the literal "Аи-76".
        /// </summary>
        public DesignFuelKindBindingViewModel() : this("Аи-76",3)
        {
        }
    }

    [ExcludeFromCodeCoverage]
    class DesignDepartmentBindingViewModel
    {
        public DummyValue<string> ProcessingDepartmentName { get; set; }
        public DummyValueEditor<CoreCs.BaseTypes.Num<CoreCs.BaseTypes.CDepartment>> GasKitDepartmentNum { get; set; }

        public DesignDepartmentBindingViewModel(string ProcessingDepName, int GasKitDepName)
        {
            ProcessingDepartmentName = new DummyValue<string>(ProcessingDepName);
            // The int is passed to the Num<CDepartment> constructor, and that value is then given
            // to the editor.
            GasKitDepartmentNum = new DummyValueEditor<CoreCs.BaseTypes.Num<CoreCs.BaseTypes.CDepartment>>(
                new CoreCs.BaseTypes.Num<CoreCs.BaseTypes.CDepartment>(GasKitDepName));
        }

        /// <summary>
        /// The parameterless form chains to the main constructor, giving the department name "Мясо"
        /// and number 1.
        /// </summary>
        public DesignDepartmentBindingViewModel()
            :this("Мясо",1)
        {
        }
    }
}
