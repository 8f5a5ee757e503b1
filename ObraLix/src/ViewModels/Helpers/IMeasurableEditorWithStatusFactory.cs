/*
 * Declares a factory that builds unit-specific editors, each tied to a setter and a status message
 * getter. There is one Create and one CreateSkippable overload per measurable type, volume, sum,
 * price, quantity, level, mass, density, temperature, counter, discount and unknown, eleven of
 * each, all with the same parameter list apart from the value type. Each takes the current value,
 * a ValueSetter that receives a MeasureData of that type and returns a Result, a MessageDataGetter
 * that turns a Result into MessageData of GkEvents, and a Tag.
 */
using System;
using CoreCs.Units.common.v2.Editor.concrete;
using CoreCs.Helpers;
using CoreCs.Units.common.v2.concrete;
using CoreCs.Units.common.v2;
using CoreCli;
using ObraLix.Services.GkStatus;
using LibCommonCs.Units.common.v2.Editor.concrete;

namespace ObraLix.ViewModels.Helpers
{
    /// <summary>
    /// Overloads are chosen by the compile-time type of Value; a null literal, or an argument whose
    /// type converts equally well to more than one of these interfaces, will not compile without a
    /// cast, for example Create((IVolume)null, ...).
    /// </summary>
    public interface IMeasurableEditorWithStatusFactory
    {
        /// <summary>
        /// WithFallbackSupport defaults to false and OnExecuted to null; C# copies default values
        /// into each call site, so changing a default here only reaches callers once they are
        /// rebuilt.
        /// </summary>
        IVolumeEditor Create(IVolume Value, Func<MeasureData<IVolume>, Result> ValueSetter, Func<Result, MessageData<GkEvents>> MessageDataGetter, String Tag, 
            Boolean WithFallbackSupport = false, Action<double?,double?,Result> OnExecuted = null);

        /// <summary>
        /// The getter has the same shape as the Result-typed getters ExecutorWithStatusFactory
        /// takes, Func of Result to MessageData of GkEvents, so a getter written for one can be
        /// reused with the other.
        /// </summary>
        ISumEditor Create(ISum Value, Func<MeasureData<ISum>, Result> ValueSetter, Func<Result, MessageData<GkEvents>> MessageDataGetter, String Tag,
            Boolean WithFallbackSupport = false, Action<double?, double?, Result> OnExecuted = null);

        /// <summary>
        /// Tag is typed String here, while ExecutorWithStatusFactory takes an object tag, so a
        /// non-string tag has to be converted before it is passed.
        /// </summary>
        IPriceEditor Create(IPrice Value, Func<MeasureData<IPrice>, Result> ValueSetter, Func<Result, MessageData<GkEvents>> MessageDataGetter, String Tag,
            Boolean WithFallbackSupport = false, Action<double?, double?, Result> OnExecuted = null);

        IQuantityEditor Create(IQuantity Value, Func<MeasureData<IQuantity>, Result> ValueSetter, Func<Result, MessageData<GkEvents>> MessageDataGetter, String Tag,
            Boolean WithFallbackSupport = false, Action<double?, double?, Result> OnExecuted = null);

        ILevelEditor Create(ILevel Value, Func<MeasureData<ILevel>, Result> ValueSetter, Func<Result, MessageData<GkEvents>> MessageDataGetter, String Tag,
            Boolean WithFallbackSupport = false, Action<double?, double?, Result> OnExecuted = null);

        IMassEditor Create(IMass Value, Func<MeasureData<IMass>, Result> ValueSetter, Func<Result, MessageData<GkEvents>> MessageDataGetter, String Tag,
            Boolean WithFallbackSupport = false, Action<double?, double?, Result> OnExecuted = null);

        IDensityUnitEditor Create(IDensityUnit Value, Func<MeasureData<IDensityUnit>, Result> ValueSetter, Func<Result, MessageData<GkEvents>> MessageDataGetter, String Tag,
            Boolean WithFallbackSupport = false, Action<double?, double?, Result> OnExecuted = null);

        ITemperatureEditor Create(ITemperature Value, Func<MeasureData<ITemperature>, Result> ValueSetter, Func<Result, MessageData<GkEvents>> MessageDataGetter, String Tag,
            Boolean WithFallbackSupport = false, Action<double?, double?, Result> OnExecuted = null);

        ICounterEditor Create(ICounter Value, Func<MeasureData<ICounter>, Result> ValueSetter, Func<Result, MessageData<GkEvents>> MessageDataGetter, String Tag, 
            Boolean WithFallbackSupport = false, Action<double?, double?, Result> OnExecuted = null);

        /// <summary>
        /// Like every overload, this returns the editor interface matching its value type, here
        /// IDiscountEditor for IDiscount, so callers need no cast on the result.
        /// </summary>
        IDiscountEditor Create(IDiscount Value, Func<MeasureData<IDiscount>, Result> ValueSetter, Func<Result, MessageData<GkEvents>> MessageDataGetter, String Tag,
            Boolean WithFallbackSupport = false, Action<double?, double?, Result> OnExecuted = null);

        IUnknownEditor Create(IUnknown Value, Func<MeasureData<IUnknown>, Result> ValueSetter, Func<Result, MessageData<GkEvents>> MessageDataGetter, String Tag, 
            Boolean WithFallbackSupport = false, Action<double?, double?, Result> OnExecuted = null);

        /// <summary>
        /// CreateSkippable mirrors each Create overload parameter for parameter and return type for
        /// return type, so switching a caller between the two only changes the method name.
        /// </summary>
        IVolumeEditor CreateSkippable(IVolume Value, Func<MeasureData<IVolume>, Result> ValueSetter, Func<Result, MessageData<GkEvents>> MessageDataGetter, String Tag, 
            Boolean WithFallbackSupport = false, Action<double?, double?, Result> OnExecuted = null);

        ISumEditor CreateSkippable(ISum Value, Func<MeasureData<ISum>, Result> ValueSetter, Func<Result, MessageData<GkEvents>> MessageDataGetter, String Tag,
            Boolean WithFallbackSupport = false, Action<double?, double?, Result> OnExecuted = null);

        IPriceEditor CreateSkippable(IPrice Value, Func<MeasureData<IPrice>, Result> ValueSetter, Func<Result, MessageData<GkEvents>> MessageDataGetter, String Tag,
            Boolean WithFallbackSupport = false, Action<double?, double?, Result> OnExecuted = null);

        IQuantityEditor CreateSkippable(IQuantity Value, Func<MeasureData<IQuantity>, Result> ValueSetter, Func<Result, MessageData<GkEvents>> MessageDataGetter, String Tag,
            Boolean WithFallbackSupport = false, Action<double?, double?, Result> OnExecuted = null);

        ILevelEditor CreateSkippable(ILevel Value, Func<MeasureData<ILevel>, Result> ValueSetter, Func<Result, MessageData<GkEvents>> MessageDataGetter, String Tag,
            Boolean WithFallbackSupport = false, Action<double?, double?, Result> OnExecuted = null);

        IMassEditor CreateSkippable(IMass Value, Func<MeasureData<IMass>, Result> ValueSetter, Func<Result, MessageData<GkEvents>> MessageDataGetter, String Tag,
            Boolean WithFallbackSupport = false, Action<double?, double?, Result> OnExecuted = null);

        IDensityUnitEditor CreateSkippable(IDensityUnit Value, Func<MeasureData<IDensityUnit>, Result> ValueSetter, Func<Result, MessageData<GkEvents>> MessageDataGetter, String Tag,
            Boolean WithFallbackSupport = false, Action<double?, double?, Result> OnExecuted = null);

        ITemperatureEditor CreateSkippable(ITemperature Value, Func<MeasureData<ITemperature>, Result> ValueSetter, Func<Result, MessageData<GkEvents>> MessageDataGetter, String Tag,
            Boolean WithFallbackSupport = false, Action<double?, double?, Result> OnExecuted = null);

        ICounterEditor CreateSkippable(ICounter Value, Func<MeasureData<ICounter>, Result> ValueSetter, Func<Result, MessageData<GkEvents>> MessageDataGetter, String Tag,
            Boolean WithFallbackSupport = false, Action<double?, double?, Result> OnExecuted = null);

        IDiscountEditor CreateSkippable(IDiscount Value, Func<MeasureData<IDiscount>, Result> ValueSetter, Func<Result, MessageData<GkEvents>> MessageDataGetter, String Tag,
            Boolean WithFallbackSupport = false, Action<double?, double?, Result> OnExecuted = null);

        /// <summary>
        /// Last of the eleven CreateSkippable overloads, paired with the IUnknown Create above;
        /// adding a unit type means adding it to both families.
        /// </summary>
        IUnknownEditor CreateSkippable(IUnknown Value, Func<MeasureData<IUnknown>, Result> ValueSetter, Func<Result, MessageData<GkEvents>> MessageDataGetter, String Tag,
            Boolean WithFallbackSupport = false, Action<double?, double?, Result> OnExecuted = null);
    }
}
