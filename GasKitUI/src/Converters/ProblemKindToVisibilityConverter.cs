/*
 * Maps a bound problem kind to a WPF Visibility, so an element is shown only for a fixed set of
 * problem kinds.
 */
using System;
using System.Globalization;
using System.Windows;
using System.Windows.Data;
using Catel;
using CoreCs.Types;
using VelveTo.SalesManager.ProblemStatusManager;

namespace GasKitUI.Converters
{
    public class ProblemKindToVisibilityConverter : IValueConverter
    {
        public Object Convert(Object value, Type targetType, Object parameter, CultureInfo culture)
        {
            // The bound object is turned into a TProblemKinds through Catel's CastNotNullTo before
            // the switch.
            TProblemKinds kind = value.CastNotNullTo<TProblemKinds>();
            switch (kind)
            {
                // These ten kinds give Visible; every other kind falls to the default and gives
                // Collapsed, including any value added to the enum later.
                case TProblemKinds.VisualInformationProblem:
                case TProblemKinds.VisualEntryModelProblem:
                case TProblemKinds.AbsentSerialNumberProblem:
                case TProblemKinds.InvalidSerialNumberProblem:
                case TProblemKinds.AbsentPlaceProblem:
                case TProblemKinds.AbsentTariffProblem:
                case TProblemKinds.AbsentCustomerProblem:
                case TProblemKinds.AbsentTechnicianProblem:
                case TProblemKinds.FutureDateProblem:
                case TProblemKinds.AbsentEntryModelProblem:
                    return Visibility.Visible;
                default:
                    return Visibility.Collapsed;
            }
        }

        public Object ConvertBack(Object value, Type targetType, Object parameter, CultureInfo culture)
        {
            // One-way converter: any value coming back from the target gives null.
            return null;
        }
    }
}
