/*
 * Collects the problems behind one aggregated problem and flattens each aggregated input one level
 * into its wrapped problems. It then builds one ParamsInfo from each wrapped problem's Params, in
 * the same order. Dispose disposes every ParamsInfo and then calls the OnDisposing hook.
 */
using System.Collections.Generic;
using Catel;
using Catel.Data;
using CoreCs.Values.common.Value;
using ObraLix.Models.Pos.Problem;
using ObraLix.Models.Pos.Problem.Params.Aggregated;

namespace ObraLix.ViewModels.Pos.Problem.Aggregated
{
	public abstract class AggregatedParamsBase : ModelBase, IAggregatedParams
	{

		protected AggregatedParamsBase(params IProblem[] Problems)
		{
			Argument.IsNotNull("Problems", Problems);
			ParamsInfos = new List<ParamsInfo>();
			foreach (IProblem t in Problems)
			{
				var ap = t as IAggregatedProblem;
				if (ap != null)
				{
					m_WrappedProblems.AddRange(ap.WrappedProblems);
				}
				else
				{
					m_WrappedProblems.Add(t);
				}
			}
			foreach (var t in WrappedProblems)
			{
				ParamsInfos.Add(GetDocumetnInfoForParams(t.Params));
			}
		}

		private readonly List<IProblem> m_WrappedProblems = new List<IProblem>();

		public List<IProblem> WrappedProblems
		{
			get
			{
				return m_WrappedProblems;
			}
		}
		public List<ParamsInfo> ParamsInfos { get; private set; }

		public void Update()
		{
		}


		public void Dispose()
		{
			ParamsInfos.ForEach(t =>
			{
				t.Dispose();
			});
			OnDisposing();
		}

		protected virtual void OnDisposing()
		{

		}

		/// <summary>
		/// Called from the base constructor once for each wrapped problem, so an override runs
		/// before the derived constructor body and must not rely on state that body sets.
		/// </summary>
		protected virtual ParamsInfo GetDocumetnInfoForParams(IValue<IParams> ParamsValue)
		{
			return new ParamsInfo(ParamsValue);
		}



		protected static readonly IValue<IParams> m_InvalidParams = new DispatcherEditableValue<IParams>();
	}
}
