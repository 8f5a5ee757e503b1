namespace ObraLix.Screens.Sys.impl
{
	using CoreCs.BaseTypes;

	using VelveTo.LogProvider;

	/// <summary>
	/// Fake log sourcer
	/// </summary>
	class FakeLogSourcer : IGkLogSourcer
	{
		private string m_Name;
		private CoreCs.BaseTypes.Num<CoreCs.BaseTypes.CSourcer> m_Id;

		/// <summary>
		/// Constructor
		/// </summary>
		public FakeLogSourcer()
		{
		}

		/// <summary>
		/// Constructor
		/// </summary>
		/// <param name="Id">Id</param>
		/// <param name="Name">Name</param>
		public FakeLogSourcer(Num<CSourcer> Id, string Name)
		{
			m_Id = Id;
			m_Name = Name;
		}

		/// <summary>
		/// Get id
		/// </summary>
		public Num<CSourcer> GetId()
		{
			return m_Id;
		}

		/// <summary>
		/// Get sourcer name
		/// </summary>
		public string GetSourcerName()
		{
			return m_Name;
		}

		/// <summary>
		/// Send from data
		/// </summary>
		public void FromGkLogSourcer(IGkLogSourcer Data)
		{
			m_Id = Data.GetId();
			m_Name = Data.GetSourcerName();
		}
	}
}
