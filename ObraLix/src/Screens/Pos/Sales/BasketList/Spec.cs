using System;

namespace ObraLix.Screens.Pos.Sales.BasketList
{
	/// <summary>
	/// Spec incapsulates the Specification pattern.
	/// See definition of specification pattern: http://en.wikipedia.org/wiki/Specification_pattern.
	/// It is allow us to create Spec objects and compose them one with others.
	/// See ext class, to see some snippets.
	/// </summary>
	abstract class Spec : ISpec
	{ 
		/// <summary>
		/// Is given object match a specification
		/// </summary>
		public abstract bool Check(BasketFilterData FilterData);


		#region Operations

		public ISpec And(ISpec Other)
		{
			return new AndSpec(this, Other);
		}
		
		public ISpec Or(ISpec Other)
		{
			return new OrSpec(this, Other);
		}
		
		public ISpec Not()
		{
			return new NotSpec(this);
		}

		#endregion
	}


	#region Different spec implementations

	class FuncSpec : Spec
	{
		private readonly Func<BasketFilterData, bool> m_Func;
		
		public FuncSpec(Func<BasketFilterData, bool> Func)
		{
			m_Func = Func;
		}

		public override bool Check(BasketFilterData FilterData)
		{
			return m_Func(FilterData);
		}
	}

	class OrSpec : Spec
	{
		private readonly ISpec m_X;
		private readonly ISpec m_Y;

		public static OrSpec Create(ISpec X, ISpec Y)
		{
			return new OrSpec(X, Y);
		}

		public override bool Check(BasketFilterData FilterData)
		{
			return m_X.Check(FilterData) || m_Y.Check(FilterData);
		}

		public OrSpec(ISpec X, ISpec Y)
		{
			m_X = X;
			m_Y = Y;
		}
	}

	class AndSpec : Spec
	{
		private readonly ISpec m_X;
		private readonly ISpec m_Y;

		public override bool Check(BasketFilterData FilterData)
		{
			return m_X.Check(FilterData) && m_Y.Check(FilterData);
		}

		public AndSpec(ISpec X, ISpec Y)
		{
			m_X = X;
			m_Y = Y;
		}
	}

	class NotSpec : Spec
	{
		private readonly ISpec m_X;

		public override bool Check(BasketFilterData FilterData)
		{
			return !m_X.Check(FilterData);
		}

		public NotSpec(ISpec X)
		{
			m_X = X;
		}
	}


	#endregion
}
