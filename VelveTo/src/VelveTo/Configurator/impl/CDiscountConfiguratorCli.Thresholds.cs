// The discount thresholds of the discount section: a threshold, its percent or its absolute
// discount is read and set as a value, its presence and its measure through the native discount
// configurator; the department section's errors are read as a list of texts.
using System.Collections.Generic;
using CoreCli;
using LibCoreCli;
using CoreCs.BaseTypes;
using CoreCs.Units.common.v2;
using CoreCs.Units.common.v2.concrete;
using Selsavio.Cfg.Configurator.Validated;
using VelveTo.Configurator.Discount;

namespace VelveTo.Configurator.impl
{
	partial class CFixedDiscountParamsCli
	{
		public virtual unsafe void GetDiscountThreshold(Id<CMisc> Id, IUpdatableValue<MeasureData<IDiscount>> Value)
		{
			double value;
			bool hasValue;
			int measure;
			UpdateHelper.SetIfOk(Value, Module1.FixedDiscountParamsGetDiscountThreshold(m_Configurator, m_Id.Value, Id.Value, &value, &hasValue, &measure), MeasureData.ForMeasurable<IDiscount>(hasValue ? value : (double?)null, (Measures)measure, null));
		}

		public virtual unsafe void GetDiscountThreshold(uint Index, IUpdatableValue<MeasureData<IDiscount>> Value)
		{
			double value;
			bool hasValue;
			int measure;
			UpdateHelper.SetIfOk(Value, Module1.FixedDiscountParamsGetDiscountThresholdAt(m_Configurator, m_Id.Value, Index, &value, &hasValue, &measure), MeasureData.ForMeasurable<IDiscount>(hasValue ? value : (double?)null, (Measures)measure, null));
		}

		public virtual unsafe void GetDiscountPercent(Id<CMisc> Id, IUpdatableValue<MeasureData<IDiscount>> Value)
		{
			double value;
			bool hasValue;
			int measure;
			UpdateHelper.SetIfOk(Value, Module1.FixedDiscountParamsGetDiscountPercent(m_Configurator, m_Id.Value, Id.Value, &value, &hasValue, &measure), MeasureData.ForMeasurable<IDiscount>(hasValue ? value : (double?)null, (Measures)measure, null));
		}

		public virtual unsafe void GetDiscountPercent(uint Index, IUpdatableValue<MeasureData<IDiscount>> Value)
		{
			double value;
			bool hasValue;
			int measure;
			UpdateHelper.SetIfOk(Value, Module1.FixedDiscountParamsGetDiscountPercentAt(m_Configurator, m_Id.Value, Index, &value, &hasValue, &measure), MeasureData.ForMeasurable<IDiscount>(hasValue ? value : (double?)null, (Measures)measure, null));
		}

		public virtual unsafe void GetDiscountAbsolute(Id<CMisc> Id, IUpdatableValue<MeasureData<IDiscount>> Value)
		{
			double value;
			bool hasValue;
			int measure;
			UpdateHelper.SetIfOk(Value, Module1.FixedDiscountParamsGetDiscountAbsolute(m_Configurator, m_Id.Value, Id.Value, &value, &hasValue, &measure), MeasureData.ForMeasurable<IDiscount>(hasValue ? value : (double?)null, (Measures)measure, null));
		}

		public virtual unsafe void GetDiscountAbsolute(uint Index, IUpdatableValue<MeasureData<IDiscount>> Value)
		{
			double value;
			bool hasValue;
			int measure;
			UpdateHelper.SetIfOk(Value, Module1.FixedDiscountParamsGetDiscountAbsoluteAt(m_Configurator, m_Id.Value, Index, &value, &hasValue, &measure), MeasureData.ForMeasurable<IDiscount>(hasValue ? value : (double?)null, (Measures)measure, null));
		}
	}

	partial class CDiscountConfiguratorCli
	{
		public virtual unsafe Result SetFixedDiscountThreshold(Id<CDiscount> Id, Id<CMisc> IdMisc, MeasureData<IDiscount> Discount)
		{
			return new Result(Module1.DiscountConfiguratorSetFixedDiscountThreshold(m_DiscountConfigurator, Id.Value, IdMisc.Value, Discount.Value.HasValue, Discount.Value.GetValueOrDefault(), (int)Discount.Measure));
		}

		public virtual unsafe Result SetFixedDiscountThreshold(Id<CDiscount> Id, uint Index, MeasureData<IDiscount> Discount, out uint NewIndex)
		{
			uint newIndex;
			Result result = new Result(Module1.DiscountConfiguratorSetFixedDiscountThresholdAt(m_DiscountConfigurator, Id.Value, Index, Discount.Value.HasValue, Discount.Value.GetValueOrDefault(), (int)Discount.Measure, &newIndex));
			NewIndex = newIndex;
			return result;
		}

		public virtual unsafe Result SetFixedDiscountPercent(Id<CDiscount> Id, Id<CMisc> IdMisc, MeasureData<IDiscount> Discount)
		{
			return new Result(Module1.DiscountConfiguratorSetFixedDiscountPercent(m_DiscountConfigurator, Id.Value, IdMisc.Value, Discount.Value.HasValue, Discount.Value.GetValueOrDefault(), (int)Discount.Measure));
		}

		public virtual unsafe Result SetFixedDiscountPercent(Id<CDiscount> Id, uint Index, MeasureData<IDiscount> Discount)
		{
			return new Result(Module1.DiscountConfiguratorSetFixedDiscountPercentAt(m_DiscountConfigurator, Id.Value, Index, Discount.Value.HasValue, Discount.Value.GetValueOrDefault(), (int)Discount.Measure));
		}

		public virtual unsafe Result SetFixedDiscountAbsolute(Id<CDiscount> Id, Id<CMisc> IdMisc, MeasureData<IDiscount> Discount)
		{
			return new Result(Module1.DiscountConfiguratorSetFixedDiscountAbsolute(m_DiscountConfigurator, Id.Value, IdMisc.Value, Discount.Value.HasValue, Discount.Value.GetValueOrDefault(), (int)Discount.Measure));
		}

		public virtual unsafe Result SetFixedDiscountAbsolute(Id<CDiscount> Id, uint Index, MeasureData<IDiscount> Discount)
		{
			return new Result(Module1.DiscountConfiguratorSetFixedDiscountAbsoluteAt(m_DiscountConfigurator, Id.Value, Index, Discount.Value.HasValue, Discount.Value.GetValueOrDefault(), (int)Discount.Measure));
		}
	}

	partial class CDepartmentConfiguratorCli
	{
		public virtual unsafe List<string> GetDepartmentSectionErrors(out Result Res)
		{
			List<string> errors = new List<string>();
			int res;
			uint count = Module1.DepartmentConfiguratorGetSectionErrorsCount(m_DepartmentConfigurator, &res);
			for (uint i = 0; i < count; i++)
				errors.Add(UpdateHelper.ToManagedString(Module1.DepartmentConfiguratorGetSectionError(m_DepartmentConfigurator, i)));
			Res = new Result(res);
			return errors;
		}
	}
}
