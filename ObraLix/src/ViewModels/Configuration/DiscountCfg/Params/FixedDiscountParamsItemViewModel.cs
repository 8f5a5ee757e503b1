/*
 * Lets one fixed-discount threshold be edited and keeps a discount-type selection in step with
 * which discount value is filled in. The constructor builds three editors over the model's
 * threshold, percent and absolute values, and each editor is given the model setter it should
 * call. The constructor then sets SelectedDiscountType from the current values. After that,
 * DiscountOnValueChanged updates it whenever the model's percent or absolute value changes.
 * OnClosed removes those two subscriptions.
 */
using Catel.Data;
using CoreCs.BaseTypes;
using CoreCs.Collections;
using CoreCs.Events;
using CoreCs.Events.impl;
using CoreCs.Units.common.v2;
using CoreCs.Units.common.v2.concrete;
using CoreCs.Units.common.v2.Editor;
using CoreCs.Units.common.v2.Editor.concrete;
using CoreCs.Values.common.Value;
using ObraLix.Models.Configuration.DiscountCfg.Params;
using LibCsMvvm.Commands;
using System;
using System.Collections.ObjectModel;

namespace ObraLix.ViewModels.Configuration.DiscountCfg.Params {
    public class FixedDiscountParamsItemViewModel : GkViewModelBase {
        readonly IFixedDiscountThresholdParams m_FixedDiscountThresholdParams;
        /// <summary>
        /// A Catel-registered property, so SetValue in the setter raises change notification for
        /// SelectedDiscountType.
        /// </summary>
        public static readonly PropertyData SelectedDiscountTypeProperty = RegisterProperty<FixedDiscountParamsItemViewModel, DiscountType?>(X => X.SelectedDiscountType);

        public FixedDiscountParamsItemViewModel(IFixedDiscountThresholdParams FixedDiscountThresholdParams, IAsyncMeasurableEditorFactory MeasurableEditorFactory, IItemsCollectionViewFactory AsyncItemsCollectionViewFactory) {
            Catel.Argument.IsNotNull("FixedDiscountThresholdParams", FixedDiscountThresholdParams);
            Catel.Argument.IsNotNull("MeasurableEditorFactory", MeasurableEditorFactory);
            Catel.Argument.IsNotNull("AsyncItemsCollectionViewFactory", AsyncItemsCollectionViewFactory);

            m_FixedDiscountThresholdParams = FixedDiscountThresholdParams;

            // Each editor gets the model value to show, the model setter to call when the value is
            // edited, and a string key.
            DiscountThreshold = MeasurableEditorFactory.Create(m_FixedDiscountThresholdParams.DiscountThreshold, m_FixedDiscountThresholdParams.SetFixedDiscountThreshold, "FixedDiscountThresholdParams_SetFixedDiscountThreshold");
            DiscountPercent = MeasurableEditorFactory.Create(m_FixedDiscountThresholdParams.DiscountPercent, m_FixedDiscountThresholdParams.SetFixedDiscountPercent, "FixedDiscountThresholdParams_SetFixedDiscountPercent");
            DiscountAbsolute = MeasurableEditorFactory.Create(m_FixedDiscountThresholdParams.DiscountAbsolute, m_FixedDiscountThresholdParams.SetFixedDiscountAbsolute, "FixedDiscountThresholdParams.SetFixedDiscountAbsolute");

            // These are the only two choices offered, in this order: Amount first, then Percent.
            AvailableDiscountTypes = new ObservableCollection<DiscountType?>(new DiscountType?[] { DiscountType.Amount, DiscountType.Percent });

            // At construction, Percent wins when both values are set. When neither is set,
            // SelectedDiscountType is not assigned here. This differs from DiscountOnValueChanged,
            // which sets null when both are set.
            if (DiscountPercent.Value != null) {
                SelectedDiscountType = DiscountType.Percent;
            } else if (DiscountAbsolute.Value != null) {
                SelectedDiscountType = DiscountType.Amount;
            }

            // The handlers are attached to the model's values, not to the editors. Model-side
            // changes from any source therefore update the selection.
            m_FixedDiscountThresholdParams.DiscountPercent.ValueChanged += DiscountOnValueChanged;
            m_FixedDiscountThresholdParams.DiscountAbsolute.ValueChanged += DiscountOnValueChanged;
        }

        public IDiscountEditor DiscountThreshold { get; private set; }

        public IDiscountEditor DiscountPercent { get; private set; }

        public IDiscountEditor DiscountAbsolute { get; private set; }

        public DiscountType? SelectedDiscountType {
            get { return GetValue<DiscountType?>(SelectedDiscountTypeProperty); }
            set { SetValue(SelectedDiscountTypeProperty, value); }
        }

        public ObservableCollection<DiscountType?> AvailableDiscountTypes { get; private set; }

        /// <summary>
        /// The model's Id, which is the same type that the parent view model's RemoveThreshold
        /// command takes as its parameter.
        /// </summary>
        public Id<CoreCs.BaseTypes.CMisc> Index {
            get { return m_FixedDiscountThresholdParams.Id; }
        }

        /// <summary>
        /// Detaches the two handlers attached in the constructor before base closing runs.
        /// </summary>
        protected override void OnClosed(bool? Result) {
            m_FixedDiscountThresholdParams.DiscountPercent.ValueChanged -= DiscountOnValueChanged;
            m_FixedDiscountThresholdParams.DiscountAbsolute.ValueChanged -= DiscountOnValueChanged;

            base.OnClosed(Result);
        }

        /// <summary>
        /// Sets a type only when exactly one value is present. For example, percent 5 with absolute
        /// null gives Percent, while percent null with absolute 3 gives Amount. Both null or both
        /// set give null.
        /// </summary>
        void DiscountOnValueChanged(object Sender, EventArgs Args) {
            // check if both are empty
            // check if they aren't empty
            if (((m_FixedDiscountThresholdParams.DiscountPercent.Value == null) && (m_FixedDiscountThresholdParams.DiscountAbsolute.Value == null)) ||
                ((m_FixedDiscountThresholdParams.DiscountPercent.Value != null) && (m_FixedDiscountThresholdParams.DiscountAbsolute.Value != null))) {
                SelectedDiscountType = null;
            } else {
                SelectedDiscountType = m_FixedDiscountThresholdParams.DiscountPercent.Value != null ? DiscountType.Percent : DiscountType.Amount;
            }
        }
    }
}
