namespace VelveTo.SalesManager.ProblemStatusManager.impl
{
	using System;
	using System.Runtime.CompilerServices;
	using System.Runtime.ExceptionServices;
	using System.Runtime.InteropServices;

	using VelveTo;
	using VelveTo.Common;

	using CoreCs.BaseTypes;

	partial class CSalesProblemManagerCli : IGkSalesProblemManager, IDisposable
	{
		//////////////////////////////////////////////////////////////////////////
		#region Сobytie

		[method: MethodImpl(MethodImplOptions.Synchronized)]
		public virtual event System.EventHandler<VelveTo.ItemsChangedEventArgs> ItemsChanged;

		[method: MethodImpl(MethodImplOptions.Synchronized)]
		public virtual event System.EventHandler<VelveTo.ItemsListChangedEventArgs> ItemsListChanged;


		/// <summary>
		/// Elementy klassa Событие
		/// </summary>
		protected virtual void raise_ItemsChanged(object value0, VelveTo.ItemsChangedEventArgs value1)
		{
			System.EventHandler<VelveTo.ItemsChangedEventArgs> handler = this.ItemsChanged;
			if (handler != null)
			{
				handler(value0, value1);
			}
		}

		protected virtual void raise_ItemsListChanged(object value0, VelveTo.ItemsListChangedEventArgs value1)
		{
			System.EventHandler<VelveTo.ItemsListChangedEventArgs> handler = this.ItemsListChanged;
			if (handler != null)
			{
				handler(value0, value1);
			}
		}

		#endregion
		//////////////////////////////////////////////////////////////////////////
		#region ConstDestr
		///*-----------------------------------------------*/
		/// <summary>
		/// Создаем  менеджера проблемных ситуаций для АЗС
		/// </summary>
		public unsafe CSalesProblemManagerCli(Selsavio.IAgentSalesManager* SalesAgent, CoreCli.Log.IGkLog Log)
		{
			m_Log = Log;

			m_SalesAgent = SalesAgent;

			Selsavio.CSalesProblemsList* sSalesProblems_Nem = (Selsavio.CSalesProblemsList*)Module1.@new(4u);
			Selsavio.CSalesProblemsList* sSalesProblems_Nat;
			bool fConstructed = false;
			try
			{
				sSalesProblems_Nat = sSalesProblems_Nem != null ? Module1.aqlr(sSalesProblems_Nem) : null;
				fConstructed = true;
			}
			finally
			{
				if (!fConstructed)
				{
					Module1.delete(sSalesProblems_Nem);
				}
			}
			m_SalesProblemsList = sSalesProblems_Nat;

			m_ProblemCli = new CProblemCli(this, m_Log);

			m_IsInUpdateModeFlag = false;
		}

		/// <summary>
		///  Destruktor
		///udaliat' obj QuateVel
		/// </summary>
        [HandleProcessCorruptedStateExceptions]
        protected virtual void Dispose([MarshalAs(UnmanagedType.U1)] bool disposing)
        {
            if (disposing)
            {
                DisposeImpl();
            }
            else
            {
                FinalizeImpl();
            }
        }

		private unsafe void DisposeImpl()
		{
			Selsavio.CSalesProblemsList* sSalesProblems_Nat = m_SalesProblemsList;
			if (sSalesProblems_Nat != null)
			{
				Module1.DestroySalesProblemsList(sSalesProblems_Nat);
				Module1.delete(sSalesProblems_Nat);
			}
			m_SalesProblemsList = null;
		}

		private unsafe void FinalizeImpl()
		{
			Selsavio.CSalesProblemsList* sSalesProblems_Nat = m_SalesProblemsList;
			if (sSalesProblems_Nat != null)
			{
				Module1.DestroySalesProblemsList(sSalesProblems_Nat);
				Module1.delete(sSalesProblems_Nat);
			}
			m_SalesProblemsList = null;
		}

        public void Dispose()
        {
            Dispose(true);
            GC.SuppressFinalize(this);
        }
		#endregion
		//////////////////////////////////////////////////////////////////////////
		#region Methody
		///*-----------------------------------------------*/
		/// <summary>
		/// Obwee kol-we of problem
		///	</summary>
		public virtual unsafe uint GetProblemsCount()
		{
			return Module1.aqlp(this.m_SalesProblemsList);
		}
		///*-----------------------------------------------*/
		/// <summary>
		/// Vyborka problemy po Id
		/// </summary>
		/// <returns>
		/// Указатель на описание  проблемной ситуации
		///	</returns>
		public virtual IGkProblem GetProblem(Id<CoreCs.BaseTypes.CMisc> ProblemId)
		{
			m_ProblemCli.SetId(ProblemId);
			return m_ProblemCli;
		}

		///*-----------------------------------------------*/
		/// <summary>
		///  qestj ili net kakie-to problem
		/// </summary>
		/// <returns>
		///  true - если есть хоть одна проблема
		///false - проблем нет
		///	</returns>
		[return: MarshalAs(UnmanagedType.U1)]
		public virtual unsafe bool GetIsAnyProblem()
		{
			return Module1.aqln(this.m_SalesProblemsList);
		}


		///*-----------------------------------------------*/
		/// <summary>
		///Opredeleit nalicie problem
		///w tekuwej smene
		/// </summary>
		/// <returns>
		///  true - если есть хоть одна  проблемная ситуация в смене
		///	</returns>
		[return: MarshalAs(UnmanagedType.U1)]
		public virtual unsafe bool GetIsAnyShiftProblem()
		{
			return Module1.aqlm(this.m_SalesProblemsList);
		}


		///*-----------------------------------------------*/
		/// <summary>
		///  zaverwaet izmenenie
		///sostawa fila ProblemSection
		/// </summary>
		public virtual void EndUpdate()
		{
			m_IsInUpdateModeFlag = false;
		}
		///////////////-----------------------------------------------//////////////
		/// <summary>
		///Opovewto V. uprawlenie ob
		///izmenenii w list-e problem
		/// </summary>
		public void ProblemSectionUpdated(VelveTo.ItemsChangedEventArgs ChangedItems)
		{
			raise_ItemsChanged(this, ChangedItems);
		}

		///*-----------------------------------------------*/
		/// <summary>
		///Opovewto V. uprawlenie ob izmenenii
		///w sostawe spiska problem (moget b dozawano
		///ili otkljueno èto problem v spisok)
		/// </summary>
		public void ProblemItemsListUpdated(VelveTo.ItemsListChangedEventArgs Args)
		{
			raise_ItemsListChanged(this, Args);
		}

		///*-----------------------------------------------*/
		/// <summary>
		///Wydaet ukazatyl na kol-e problem
		/// </summary>
		public unsafe Selsavio.CSalesProblemsList* GetSalesProblemsList()
		{
			return m_SalesProblemsList;
		}

		#endregion
		//////////////////////////////////////////////////////////////////////////
		#region Nest

		#region switch flags use changes

		#region UpdateMode


		private void SetUpdateModeFlag([MarshalAs(UnmanagedType.U1)] bool fState)
		{
			m_IsInUpdateModeFlag = fState;
		}

		/// <summary>
		/// Проверка наличия режима обновления данных.
		/// </summary>
		/// <returns>
		/// true - если включен режим обновления данных, иначе false
		/// </returns>
		[return: MarshalAs(UnmanagedType.U1)]
		private bool IsInUpdateMode()
		{
			return m_IsInUpdateModeFlag;
		}

		#endregion UpdateMode

		#endregion
  
		#endregion

		//////////////////////////////////////////////////////////////////////////
		#region PrivatePole
		private unsafe Selsavio.CSalesProblemsList* m_SalesProblemsList;
		private unsafe Selsavio.IAgentSalesManager* m_SalesAgent;
		private CoreCli.Log.IGkLog m_Log;

		private volatile bool m_IsInUpdateModeFlag;

		CProblemCli m_ProblemCli;

	    #endregion
	};
};
