internal partial class Module1
{
	internal unsafe static void CopyConstructDiscount(std.NativeRecord52* allocator, AppDomain.GkTypes.CIdDiscount* _Ptr, AppDomain.GkTypes.CIdDiscount* _Val)
	{
		void* place = (void*)_Ptr;
		AppDomain.GkTypes.CIdDiscount* target = _Ptr;
		bool constructed = false;
		try
		{
			if (_Ptr == null)
			{
				constructed = true;
				return;
			}

			*(int*)_Ptr = *(int*)_Val;
			AppDomain.GkTypes.CIdDiscount* second = (AppDomain.GkTypes.CIdDiscount*)((byte*)_Val + 4);
			*(int*)((byte*)_Ptr + 4) = *(int*)second;
			constructed = true;
		}
		finally
		{
			if (!constructed)
				delete((void*)target, place);
		}
	}

	internal unsafe static void CopyAssignDiscount(std.NativeRecord52* allocator, AppDomain.GkTypes.CIdDiscount* _Ptr, AppDomain.GkTypes.CIdDiscount* _Val)
	{
		AppDomain.GkTypes.CIdDiscount* target = _Ptr;
		bool constructed = false;
		try
		{
			if (_Ptr == null)
			{
				constructed = true;
				return;
			}

			*(int*)_Ptr = *(int*)_Val;
			AppDomain.GkTypes.CIdDiscount* second = (AppDomain.GkTypes.CIdDiscount*)((byte*)_Val + 4);
			*(int*)((byte*)_Ptr + 4) = *(int*)second;
			constructed = true;
		}
		finally
		{
			if (!constructed)
				delete((void*)target, (void*)_Ptr);
		}
	}

	internal unsafe static void CopyConstructComputer(std.NativeRecord53* allocator, AppDomain.GkTypes.CIdComputer* _Ptr, AppDomain.GkTypes.CIdComputer* _Val)
	{
		void* place = (void*)_Ptr;
		AppDomain.GkTypes.CIdComputer* target = _Ptr;
		bool constructed = false;
		try
		{
			if (_Ptr == null)
			{
				constructed = true;
				return;
			}

			*(int*)_Ptr = *(int*)_Val;
			AppDomain.GkTypes.CIdComputer* second = (AppDomain.GkTypes.CIdComputer*)((byte*)_Val + 4);
			*(int*)((byte*)_Ptr + 4) = *(int*)second;
			constructed = true;
		}
		finally
		{
			if (!constructed)
				delete((void*)target, place);
		}
	}

	internal unsafe static void CopyAssignComputer(std.NativeRecord53* allocator, AppDomain.GkTypes.CIdComputer* _Ptr, AppDomain.GkTypes.CIdComputer* _Val)
	{
		AppDomain.GkTypes.CIdComputer* target = _Ptr;
		bool constructed = false;
		try
		{
			if (_Ptr == null)
			{
				constructed = true;
				return;
			}

			*(int*)_Ptr = *(int*)_Val;
			AppDomain.GkTypes.CIdComputer* second = (AppDomain.GkTypes.CIdComputer*)((byte*)_Val + 4);
			*(int*)((byte*)_Ptr + 4) = *(int*)second;
			constructed = true;
		}
		finally
		{
			if (!constructed)
				delete((void*)target, (void*)_Ptr);
		}
	}

	internal unsafe static void CopyConstructAccessRole(std.NativeRecord54* allocator, AppDomain.GkTypes.CIdAccessRole* _Ptr, AppDomain.GkTypes.CIdAccessRole* _Val)
	{
		void* place = (void*)_Ptr;
		AppDomain.GkTypes.CIdAccessRole* target = _Ptr;
		bool constructed = false;
		try
		{
			if (_Ptr == null)
			{
				constructed = true;
				return;
			}

			*(int*)_Ptr = *(int*)_Val;
			AppDomain.GkTypes.CIdAccessRole* second = (AppDomain.GkTypes.CIdAccessRole*)((byte*)_Val + 4);
			*(int*)((byte*)_Ptr + 4) = *(int*)second;
			constructed = true;
		}
		finally
		{
			if (!constructed)
				delete((void*)target, place);
		}
	}

	internal unsafe static void CopyAssignAccessRole(std.NativeRecord54* allocator, AppDomain.GkTypes.CIdAccessRole* _Ptr, AppDomain.GkTypes.CIdAccessRole* _Val)
	{
		AppDomain.GkTypes.CIdAccessRole* target = _Ptr;
		bool constructed = false;
		try
		{
			if (_Ptr == null)
			{
				constructed = true;
				return;
			}

			*(int*)_Ptr = *(int*)_Val;
			AppDomain.GkTypes.CIdAccessRole* second = (AppDomain.GkTypes.CIdAccessRole*)((byte*)_Val + 4);
			*(int*)((byte*)_Ptr + 4) = *(int*)second;
			constructed = true;
		}
		finally
		{
			if (!constructed)
				delete((void*)target, (void*)_Ptr);
		}
	}

	internal unsafe static void CopyConstructTradeDisplay(std.NativeRecord55* allocator, AppDomain.GkTypes.CIdTradeDisplay* _Ptr, AppDomain.GkTypes.CIdTradeDisplay* _Val)
	{
		void* place = (void*)_Ptr;
		AppDomain.GkTypes.CIdTradeDisplay* target = _Ptr;
		bool constructed = false;
		try
		{
			if (_Ptr == null)
			{
				constructed = true;
				return;
			}

			*(int*)_Ptr = *(int*)_Val;
			AppDomain.GkTypes.CIdTradeDisplay* second = (AppDomain.GkTypes.CIdTradeDisplay*)((byte*)_Val + 4);
			*(int*)((byte*)_Ptr + 4) = *(int*)second;
			constructed = true;
		}
		finally
		{
			if (!constructed)
				delete((void*)target, place);
		}
	}

	internal unsafe static void CopyAssignTradeDisplay(std.NativeRecord55* allocator, AppDomain.GkTypes.CIdTradeDisplay* _Ptr, AppDomain.GkTypes.CIdTradeDisplay* _Val)
	{
		AppDomain.GkTypes.CIdTradeDisplay* target = _Ptr;
		bool constructed = false;
		try
		{
			if (_Ptr == null)
			{
				constructed = true;
				return;
			}

			*(int*)_Ptr = *(int*)_Val;
			AppDomain.GkTypes.CIdTradeDisplay* second = (AppDomain.GkTypes.CIdTradeDisplay*)((byte*)_Val + 4);
			*(int*)((byte*)_Ptr + 4) = *(int*)second;
			constructed = true;
		}
		finally
		{
			if (!constructed)
				delete((void*)target, (void*)_Ptr);
		}
	}

	internal unsafe static void CopyConstructGkDocument(std.NativeRecord56* allocator, AppDomain.GkTypes.CIdGkDocument* _Ptr, AppDomain.GkTypes.CIdGkDocument* _Val)
	{
		void* place = (void*)_Ptr;
		AppDomain.GkTypes.CIdGkDocument* target = _Ptr;
		bool constructed = false;
		try
		{
			if (_Ptr == null)
			{
				constructed = true;
				return;
			}

			*(int*)_Ptr = *(int*)_Val;
			AppDomain.GkTypes.CIdGkDocument* second = (AppDomain.GkTypes.CIdGkDocument*)((byte*)_Val + 4);
			*(int*)((byte*)_Ptr + 4) = *(int*)second;
			constructed = true;
		}
		finally
		{
			if (!constructed)
				delete((void*)target, place);
		}
	}

	internal unsafe static void CopyAssignGkDocument(std.NativeRecord56* allocator, AppDomain.GkTypes.CIdGkDocument* _Ptr, AppDomain.GkTypes.CIdGkDocument* _Val)
	{
		AppDomain.GkTypes.CIdGkDocument* target = _Ptr;
		bool constructed = false;
		try
		{
			if (_Ptr == null)
			{
				constructed = true;
				return;
			}

			*(int*)_Ptr = *(int*)_Val;
			AppDomain.GkTypes.CIdGkDocument* second = (AppDomain.GkTypes.CIdGkDocument*)((byte*)_Val + 4);
			*(int*)((byte*)_Ptr + 4) = *(int*)second;
			constructed = true;
		}
		finally
		{
			if (!constructed)
				delete((void*)target, (void*)_Ptr);
		}
	}

	internal unsafe static void CopyConstructBankCardTerminal(std.NativeRecord57* allocator, AppDomain.GkTypes.CIdBankCardTerminal* _Ptr, AppDomain.GkTypes.CIdBankCardTerminal* _Val)
	{
		void* place = (void*)_Ptr;
		AppDomain.GkTypes.CIdBankCardTerminal* target = _Ptr;
		bool constructed = false;
		try
		{
			if (_Ptr == null)
			{
				constructed = true;
				return;
			}

			*(int*)_Ptr = *(int*)_Val;
			AppDomain.GkTypes.CIdBankCardTerminal* second = (AppDomain.GkTypes.CIdBankCardTerminal*)((byte*)_Val + 4);
			*(int*)((byte*)_Ptr + 4) = *(int*)second;
			constructed = true;
		}
		finally
		{
			if (!constructed)
				delete((void*)target, place);
		}
	}

	internal unsafe static void CopyAssignBankCardTerminal(std.NativeRecord57* allocator, AppDomain.GkTypes.CIdBankCardTerminal* _Ptr, AppDomain.GkTypes.CIdBankCardTerminal* _Val)
	{
		AppDomain.GkTypes.CIdBankCardTerminal* target = _Ptr;
		bool constructed = false;
		try
		{
			if (_Ptr == null)
			{
				constructed = true;
				return;
			}

			*(int*)_Ptr = *(int*)_Val;
			AppDomain.GkTypes.CIdBankCardTerminal* second = (AppDomain.GkTypes.CIdBankCardTerminal*)((byte*)_Val + 4);
			*(int*)((byte*)_Ptr + 4) = *(int*)second;
			constructed = true;
		}
		finally
		{
			if (!constructed)
				delete((void*)target, (void*)_Ptr);
		}
	}

	internal unsafe static void CopyConstructGkTerminal(std.NativeRecord58* allocator, AppDomain.GkTypes.CIdGkTerminal* _Ptr, AppDomain.GkTypes.CIdGkTerminal* _Val)
	{
		void* place = (void*)_Ptr;
		AppDomain.GkTypes.CIdGkTerminal* target = _Ptr;
		bool constructed = false;
		try
		{
			if (_Ptr == null)
			{
				constructed = true;
				return;
			}

			*(int*)_Ptr = *(int*)_Val;
			AppDomain.GkTypes.CIdGkTerminal* second = (AppDomain.GkTypes.CIdGkTerminal*)((byte*)_Val + 4);
			*(int*)((byte*)_Ptr + 4) = *(int*)second;
			constructed = true;
		}
		finally
		{
			if (!constructed)
				delete((void*)target, place);
		}
	}

	internal unsafe static void CopyAssignGkTerminal(std.NativeRecord58* allocator, AppDomain.GkTypes.CIdGkTerminal* _Ptr, AppDomain.GkTypes.CIdGkTerminal* _Val)
	{
		AppDomain.GkTypes.CIdGkTerminal* target = _Ptr;
		bool constructed = false;
		try
		{
			if (_Ptr == null)
			{
				constructed = true;
				return;
			}

			*(int*)_Ptr = *(int*)_Val;
			AppDomain.GkTypes.CIdGkTerminal* second = (AppDomain.GkTypes.CIdGkTerminal*)((byte*)_Val + 4);
			*(int*)((byte*)_Ptr + 4) = *(int*)second;
			constructed = true;
		}
		finally
		{
			if (!constructed)
				delete((void*)target, (void*)_Ptr);
		}
	}

	internal unsafe static void CopyConstructUnitController(std.NativeRecord59* allocator, AppDomain.GkTypes.CIdUnitController* _Ptr, AppDomain.GkTypes.CIdUnitController* _Val)
	{
		void* place = (void*)_Ptr;
		AppDomain.GkTypes.CIdUnitController* target = _Ptr;
		bool constructed = false;
		try
		{
			if (_Ptr == null)
			{
				constructed = true;
				return;
			}

			*(int*)_Ptr = *(int*)_Val;
			AppDomain.GkTypes.CIdUnitController* second = (AppDomain.GkTypes.CIdUnitController*)((byte*)_Val + 4);
			*(int*)((byte*)_Ptr + 4) = *(int*)second;
			constructed = true;
		}
		finally
		{
			if (!constructed)
				delete((void*)target, place);
		}
	}

	internal unsafe static void CopyAssignUnitController(std.NativeRecord59* allocator, AppDomain.GkTypes.CIdUnitController* _Ptr, AppDomain.GkTypes.CIdUnitController* _Val)
	{
		AppDomain.GkTypes.CIdUnitController* target = _Ptr;
		bool constructed = false;
		try
		{
			if (_Ptr == null)
			{
				constructed = true;
				return;
			}

			*(int*)_Ptr = *(int*)_Val;
			AppDomain.GkTypes.CIdUnitController* second = (AppDomain.GkTypes.CIdUnitController*)((byte*)_Val + 4);
			*(int*)((byte*)_Ptr + 4) = *(int*)second;
			constructed = true;
		}
		finally
		{
			if (!constructed)
				delete((void*)target, (void*)_Ptr);
		}
	}

	internal unsafe static void CopyConstructBarcodeCollector(std.NativeRecord60* allocator, AppDomain.GkTypes.CIdBarcodeCollector* _Ptr, AppDomain.GkTypes.CIdBarcodeCollector* _Val)
	{
		void* place = (void*)_Ptr;
		AppDomain.GkTypes.CIdBarcodeCollector* target = _Ptr;
		bool constructed = false;
		try
		{
			if (_Ptr == null)
			{
				constructed = true;
				return;
			}

			*(int*)_Ptr = *(int*)_Val;
			AppDomain.GkTypes.CIdBarcodeCollector* second = (AppDomain.GkTypes.CIdBarcodeCollector*)((byte*)_Val + 4);
			*(int*)((byte*)_Ptr + 4) = *(int*)second;
			constructed = true;
		}
		finally
		{
			if (!constructed)
				delete((void*)target, place);
		}
	}

	internal unsafe static void CopyAssignBarcodeCollector(std.NativeRecord60* allocator, AppDomain.GkTypes.CIdBarcodeCollector* _Ptr, AppDomain.GkTypes.CIdBarcodeCollector* _Val)
	{
		AppDomain.GkTypes.CIdBarcodeCollector* target = _Ptr;
		bool constructed = false;
		try
		{
			if (_Ptr == null)
			{
				constructed = true;
				return;
			}

			*(int*)_Ptr = *(int*)_Val;
			AppDomain.GkTypes.CIdBarcodeCollector* second = (AppDomain.GkTypes.CIdBarcodeCollector*)((byte*)_Val + 4);
			*(int*)((byte*)_Ptr + 4) = *(int*)second;
			constructed = true;
		}
		finally
		{
			if (!constructed)
				delete((void*)target, (void*)_Ptr);
		}
	}

	internal unsafe static void CopyConstructBillAcceptor(std.NativeRecord61* allocator, AppDomain.GkTypes.CIdBillAcceptor* _Ptr, AppDomain.GkTypes.CIdBillAcceptor* _Val)
	{
		void* place = (void*)_Ptr;
		AppDomain.GkTypes.CIdBillAcceptor* target = _Ptr;
		bool constructed = false;
		try
		{
			if (_Ptr == null)
			{
				constructed = true;
				return;
			}

			*(int*)_Ptr = *(int*)_Val;
			AppDomain.GkTypes.CIdBillAcceptor* second = (AppDomain.GkTypes.CIdBillAcceptor*)((byte*)_Val + 4);
			*(int*)((byte*)_Ptr + 4) = *(int*)second;
			constructed = true;
		}
		finally
		{
			if (!constructed)
				delete((void*)target, place);
		}
	}

	internal unsafe static void CopyAssignBillAcceptor(std.NativeRecord61* allocator, AppDomain.GkTypes.CIdBillAcceptor* _Ptr, AppDomain.GkTypes.CIdBillAcceptor* _Val)
	{
		AppDomain.GkTypes.CIdBillAcceptor* target = _Ptr;
		bool constructed = false;
		try
		{
			if (_Ptr == null)
			{
				constructed = true;
				return;
			}

			*(int*)_Ptr = *(int*)_Val;
			AppDomain.GkTypes.CIdBillAcceptor* second = (AppDomain.GkTypes.CIdBillAcceptor*)((byte*)_Val + 4);
			*(int*)((byte*)_Ptr + 4) = *(int*)second;
			constructed = true;
		}
		finally
		{
			if (!constructed)
				delete((void*)target, (void*)_Ptr);
		}
	}

	internal unsafe static void CopyConstructMisc(std.NativeRecord62* allocator, AppDomain.GkTypes.CIdMisc* _Ptr, AppDomain.GkTypes.CIdMisc* _Val)
	{
		void* place = (void*)_Ptr;
		AppDomain.GkTypes.CIdMisc* target = _Ptr;
		bool constructed = false;
		try
		{
			if (_Ptr == null)
			{
				constructed = true;
				return;
			}

			*(int*)_Ptr = *(int*)_Val;
			AppDomain.GkTypes.CIdMisc* second = (AppDomain.GkTypes.CIdMisc*)((byte*)_Val + 4);
			*(int*)((byte*)_Ptr + 4) = *(int*)second;
			constructed = true;
		}
		finally
		{
			if (!constructed)
				delete((void*)target, place);
		}
	}

	internal unsafe static void CopyAssignMisc(std.NativeRecord62* allocator, AppDomain.GkTypes.CIdMisc* _Ptr, AppDomain.GkTypes.CIdMisc* _Val)
	{
		AppDomain.GkTypes.CIdMisc* target = _Ptr;
		bool constructed = false;
		try
		{
			if (_Ptr == null)
			{
				constructed = true;
				return;
			}

			*(int*)_Ptr = *(int*)_Val;
			AppDomain.GkTypes.CIdMisc* second = (AppDomain.GkTypes.CIdMisc*)((byte*)_Val + 4);
			*(int*)((byte*)_Ptr + 4) = *(int*)second;
			constructed = true;
		}
		finally
		{
			if (!constructed)
				delete((void*)target, (void*)_Ptr);
		}
	}

	internal unsafe static void CopyConstructReport(std.NativeRecord63* allocator, AppDomain.GkTypes.CIdReport* _Ptr, AppDomain.GkTypes.CIdReport* _Val)
	{
		void* place = (void*)_Ptr;
		AppDomain.GkTypes.CIdReport* target = _Ptr;
		bool constructed = false;
		try
		{
			if (_Ptr == null)
			{
				constructed = true;
				return;
			}

			*(int*)_Ptr = *(int*)_Val;
			AppDomain.GkTypes.CIdReport* second = (AppDomain.GkTypes.CIdReport*)((byte*)_Val + 4);
			*(int*)((byte*)_Ptr + 4) = *(int*)second;
			constructed = true;
		}
		finally
		{
			if (!constructed)
				delete((void*)target, place);
		}
	}

	internal unsafe static void CopyAssignReport(std.NativeRecord63* allocator, AppDomain.GkTypes.CIdReport* _Ptr, AppDomain.GkTypes.CIdReport* _Val)
	{
		AppDomain.GkTypes.CIdReport* target = _Ptr;
		bool constructed = false;
		try
		{
			if (_Ptr == null)
			{
				constructed = true;
				return;
			}

			*(int*)_Ptr = *(int*)_Val;
			AppDomain.GkTypes.CIdReport* second = (AppDomain.GkTypes.CIdReport*)((byte*)_Val + 4);
			*(int*)((byte*)_Ptr + 4) = *(int*)second;
			constructed = true;
		}
		finally
		{
			if (!constructed)
				delete((void*)target, (void*)_Ptr);
		}
	}

	internal unsafe static void CopyAssignReportForm(std.ReportFormAllocator* allocator, AppDomain.GkTypes.CIdReportForm* _Ptr, AppDomain.GkTypes.CIdReportForm* _Val)
	{
		AppDomain.GkTypes.CIdReportForm* target = _Ptr;
		bool constructed = false;
		try
		{
			if (_Ptr == null)
			{
				constructed = true;
				return;
			}

			*(int*)_Ptr = *(int*)_Val;
			AppDomain.GkTypes.CIdReportForm* second = (AppDomain.GkTypes.CIdReportForm*)((byte*)_Val + 4);
			*(int*)((byte*)_Ptr + 4) = *(int*)second;
			constructed = true;
		}
		finally
		{
			if (!constructed)
				delete((void*)target, (void*)_Ptr);
		}
	}

	internal unsafe static void CopyConstructLocalCard(std.NativeRecord64* allocator, AppDomain.GkTypes.CIdLocalCard* _Ptr, AppDomain.GkTypes.CIdLocalCard* _Val)
	{
		void* place = (void*)_Ptr;
		AppDomain.GkTypes.CIdLocalCard* target = _Ptr;
		bool constructed = false;
		try
		{
			if (_Ptr == null)
			{
				constructed = true;
				return;
			}

			*(int*)_Ptr = *(int*)_Val;
			AppDomain.GkTypes.CIdLocalCard* second = (AppDomain.GkTypes.CIdLocalCard*)((byte*)_Val + 4);
			*(int*)((byte*)_Ptr + 4) = *(int*)second;
			constructed = true;
		}
		finally
		{
			if (!constructed)
				delete((void*)target, place);
		}
	}

	internal unsafe static void CopyAssignLocalCard(std.NativeRecord64* allocator, AppDomain.GkTypes.CIdLocalCard* _Ptr, AppDomain.GkTypes.CIdLocalCard* _Val)
	{
		AppDomain.GkTypes.CIdLocalCard* target = _Ptr;
		bool constructed = false;
		try
		{
			if (_Ptr == null)
			{
				constructed = true;
				return;
			}

			*(int*)_Ptr = *(int*)_Val;
			AppDomain.GkTypes.CIdLocalCard* second = (AppDomain.GkTypes.CIdLocalCard*)((byte*)_Val + 4);
			*(int*)((byte*)_Ptr + 4) = *(int*)second;
			constructed = true;
		}
		finally
		{
			if (!constructed)
				delete((void*)target, (void*)_Ptr);
		}
	}

	internal unsafe static void CopyConstructLocalCardGroup(std.NativeRecord65* allocator, AppDomain.GkTypes.CIdLocalCardGroup* _Ptr, AppDomain.GkTypes.CIdLocalCardGroup* _Val)
	{
		void* place = (void*)_Ptr;
		AppDomain.GkTypes.CIdLocalCardGroup* target = _Ptr;
		bool constructed = false;
		try
		{
			if (_Ptr == null)
			{
				constructed = true;
				return;
			}

			*(int*)_Ptr = *(int*)_Val;
			AppDomain.GkTypes.CIdLocalCardGroup* second = (AppDomain.GkTypes.CIdLocalCardGroup*)((byte*)_Val + 4);
			*(int*)((byte*)_Ptr + 4) = *(int*)second;
			constructed = true;
		}
		finally
		{
			if (!constructed)
				delete((void*)target, place);
		}
	}

	internal unsafe static void CopyAssignLocalCardGroup(std.NativeRecord65* allocator, AppDomain.GkTypes.CIdLocalCardGroup* _Ptr, AppDomain.GkTypes.CIdLocalCardGroup* _Val)
	{
		AppDomain.GkTypes.CIdLocalCardGroup* target = _Ptr;
		bool constructed = false;
		try
		{
			if (_Ptr == null)
			{
				constructed = true;
				return;
			}

			*(int*)_Ptr = *(int*)_Val;
			AppDomain.GkTypes.CIdLocalCardGroup* second = (AppDomain.GkTypes.CIdLocalCardGroup*)((byte*)_Val + 4);
			*(int*)((byte*)_Ptr + 4) = *(int*)second;
			constructed = true;
		}
		finally
		{
			if (!constructed)
				delete((void*)target, (void*)_Ptr);
		}
	}

	internal unsafe static void CopyConstructPinPad(std.NativeRecord66* allocator, AppDomain.GkTypes.CIdPinPad* _Ptr, AppDomain.GkTypes.CIdPinPad* _Val)
	{
		void* place = (void*)_Ptr;
		AppDomain.GkTypes.CIdPinPad* target = _Ptr;
		bool constructed = false;
		try
		{
			if (_Ptr == null)
			{
				constructed = true;
				return;
			}

			*(int*)_Ptr = *(int*)_Val;
			AppDomain.GkTypes.CIdPinPad* second = (AppDomain.GkTypes.CIdPinPad*)((byte*)_Val + 4);
			*(int*)((byte*)_Ptr + 4) = *(int*)second;
			constructed = true;
		}
		finally
		{
			if (!constructed)
				delete((void*)target, place);
		}
	}

	internal unsafe static void CopyAssignPinPad(std.NativeRecord66* allocator, AppDomain.GkTypes.CIdPinPad* _Ptr, AppDomain.GkTypes.CIdPinPad* _Val)
	{
		AppDomain.GkTypes.CIdPinPad* target = _Ptr;
		bool constructed = false;
		try
		{
			if (_Ptr == null)
			{
				constructed = true;
				return;
			}

			*(int*)_Ptr = *(int*)_Val;
			AppDomain.GkTypes.CIdPinPad* second = (AppDomain.GkTypes.CIdPinPad*)((byte*)_Val + 4);
			*(int*)((byte*)_Ptr + 4) = *(int*)second;
			constructed = true;
		}
		finally
		{
			if (!constructed)
				delete((void*)target, (void*)_Ptr);
		}
	}

	internal unsafe static void CopyConstructTsTerminal(std.NativeRecord67* allocator, AppDomain.GkTypes.CIdTsTerminal* _Ptr, AppDomain.GkTypes.CIdTsTerminal* _Val)
	{
		void* place = (void*)_Ptr;
		AppDomain.GkTypes.CIdTsTerminal* target = _Ptr;
		bool constructed = false;
		try
		{
			if (_Ptr == null)
			{
				constructed = true;
				return;
			}

			*(int*)_Ptr = *(int*)_Val;
			AppDomain.GkTypes.CIdTsTerminal* second = (AppDomain.GkTypes.CIdTsTerminal*)((byte*)_Val + 4);
			*(int*)((byte*)_Ptr + 4) = *(int*)second;
			constructed = true;
		}
		finally
		{
			if (!constructed)
				delete((void*)target, place);
		}
	}

	internal unsafe static void CopyAssignTsTerminal(std.NativeRecord67* allocator, AppDomain.GkTypes.CIdTsTerminal* _Ptr, AppDomain.GkTypes.CIdTsTerminal* _Val)
	{
		AppDomain.GkTypes.CIdTsTerminal* target = _Ptr;
		bool constructed = false;
		try
		{
			if (_Ptr == null)
			{
				constructed = true;
				return;
			}

			*(int*)_Ptr = *(int*)_Val;
			AppDomain.GkTypes.CIdTsTerminal* second = (AppDomain.GkTypes.CIdTsTerminal*)((byte*)_Val + 4);
			*(int*)((byte*)_Ptr + 4) = *(int*)second;
			constructed = true;
		}
		finally
		{
			if (!constructed)
				delete((void*)target, (void*)_Ptr);
		}
	}

	internal unsafe static void CopyConstructGoodsCountry(std.NativeRecord68* allocator, AppDomain.GkTypes.CIdGoodsCountry* _Ptr, AppDomain.GkTypes.CIdGoodsCountry* _Val)
	{
		void* place = (void*)_Ptr;
		AppDomain.GkTypes.CIdGoodsCountry* target = _Ptr;
		bool constructed = false;
		try
		{
			if (_Ptr == null)
			{
				constructed = true;
				return;
			}

			*(int*)_Ptr = *(int*)_Val;
			AppDomain.GkTypes.CIdGoodsCountry* second = (AppDomain.GkTypes.CIdGoodsCountry*)((byte*)_Val + 4);
			*(int*)((byte*)_Ptr + 4) = *(int*)second;
			constructed = true;
		}
		finally
		{
			if (!constructed)
				delete((void*)target, place);
		}
	}

	internal unsafe static void CopyAssignGoodsCountry(std.NativeRecord68* allocator, AppDomain.GkTypes.CIdGoodsCountry* _Ptr, AppDomain.GkTypes.CIdGoodsCountry* _Val)
	{
		AppDomain.GkTypes.CIdGoodsCountry* target = _Ptr;
		bool constructed = false;
		try
		{
			if (_Ptr == null)
			{
				constructed = true;
				return;
			}

			*(int*)_Ptr = *(int*)_Val;
			AppDomain.GkTypes.CIdGoodsCountry* second = (AppDomain.GkTypes.CIdGoodsCountry*)((byte*)_Val + 4);
			*(int*)((byte*)_Ptr + 4) = *(int*)second;
			constructed = true;
		}
		finally
		{
			if (!constructed)
				delete((void*)target, (void*)_Ptr);
		}
	}

	internal unsafe static void CopyConstructGoodsUnit(std.NativeRecord69* allocator, AppDomain.GkTypes.CIdGoodsUnit* _Ptr, AppDomain.GkTypes.CIdGoodsUnit* _Val)
	{
		void* place = (void*)_Ptr;
		AppDomain.GkTypes.CIdGoodsUnit* target = _Ptr;
		bool constructed = false;
		try
		{
			if (_Ptr == null)
			{
				constructed = true;
				return;
			}

			*(int*)_Ptr = *(int*)_Val;
			AppDomain.GkTypes.CIdGoodsUnit* second = (AppDomain.GkTypes.CIdGoodsUnit*)((byte*)_Val + 4);
			*(int*)((byte*)_Ptr + 4) = *(int*)second;
			constructed = true;
		}
		finally
		{
			if (!constructed)
				delete((void*)target, place);
		}
	}

	internal unsafe static void CopyAssignGoodsUnit(std.NativeRecord69* allocator, AppDomain.GkTypes.CIdGoodsUnit* _Ptr, AppDomain.GkTypes.CIdGoodsUnit* _Val)
	{
		AppDomain.GkTypes.CIdGoodsUnit* target = _Ptr;
		bool constructed = false;
		try
		{
			if (_Ptr == null)
			{
				constructed = true;
				return;
			}

			*(int*)_Ptr = *(int*)_Val;
			AppDomain.GkTypes.CIdGoodsUnit* second = (AppDomain.GkTypes.CIdGoodsUnit*)((byte*)_Val + 4);
			*(int*)((byte*)_Ptr + 4) = *(int*)second;
			constructed = true;
		}
		finally
		{
			if (!constructed)
				delete((void*)target, (void*)_Ptr);
		}
	}

	internal unsafe static void CopyConstructGoodsNode(std.NativeRecord70* allocator, AppDomain.GkTypes.CIdGoodsNode* _Ptr, AppDomain.GkTypes.CIdGoodsNode* _Val)
	{
		void* place = (void*)_Ptr;
		AppDomain.GkTypes.CIdGoodsNode* target = _Ptr;
		bool constructed = false;
		try
		{
			if (_Ptr == null)
			{
				constructed = true;
				return;
			}

			*(int*)_Ptr = *(int*)_Val;
			AppDomain.GkTypes.CIdGoodsNode* second = (AppDomain.GkTypes.CIdGoodsNode*)((byte*)_Val + 4);
			*(int*)((byte*)_Ptr + 4) = *(int*)second;
			constructed = true;
		}
		finally
		{
			if (!constructed)
				delete((void*)target, place);
		}
	}

	internal unsafe static void CopyAssignGoodsNode(std.NativeRecord70* allocator, AppDomain.GkTypes.CIdGoodsNode* _Ptr, AppDomain.GkTypes.CIdGoodsNode* _Val)
	{
		AppDomain.GkTypes.CIdGoodsNode* target = _Ptr;
		bool constructed = false;
		try
		{
			if (_Ptr == null)
			{
				constructed = true;
				return;
			}

			*(int*)_Ptr = *(int*)_Val;
			AppDomain.GkTypes.CIdGoodsNode* second = (AppDomain.GkTypes.CIdGoodsNode*)((byte*)_Val + 4);
			*(int*)((byte*)_Ptr + 4) = *(int*)second;
			constructed = true;
		}
		finally
		{
			if (!constructed)
				delete((void*)target, (void*)_Ptr);
		}
	}

	internal unsafe static void CopyConstructGkArchive(std.CppValueCopy18* allocator, AppDomain.GkTypes.CIdGkArchive* _Ptr, AppDomain.GkTypes.CIdGkArchive* _Val)
	{
		void* place = (void*)_Ptr;
		AppDomain.GkTypes.CIdGkArchive* target = _Ptr;
		bool constructed = false;
		try
		{
			if (_Ptr == null)
			{
				constructed = true;
				return;
			}

			*(int*)_Ptr = *(int*)_Val;
			AppDomain.GkTypes.CIdGkArchive* second = (AppDomain.GkTypes.CIdGkArchive*)((byte*)_Val + 4);
			*(int*)((byte*)_Ptr + 4) = *(int*)second;
			constructed = true;
		}
		finally
		{
			if (!constructed)
				delete((void*)target, place);
		}
	}

	internal unsafe static void CopyAssignGkArchive(std.CppValueCopy18* allocator, AppDomain.GkTypes.CIdGkArchive* _Ptr, AppDomain.GkTypes.CIdGkArchive* _Val)
	{
		AppDomain.GkTypes.CIdGkArchive* target = _Ptr;
		bool constructed = false;
		try
		{
			if (_Ptr == null)
			{
				constructed = true;
				return;
			}

			*(int*)_Ptr = *(int*)_Val;
			AppDomain.GkTypes.CIdGkArchive* second = (AppDomain.GkTypes.CIdGkArchive*)((byte*)_Val + 4);
			*(int*)((byte*)_Ptr + 4) = *(int*)second;
			constructed = true;
		}
		finally
		{
			if (!constructed)
				delete((void*)target, (void*)_Ptr);
		}
	}

	[return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.U1)]
	internal unsafe static bool IsNonZeroHandle(AppDomain.GkTypes.ZeroCheckedHandle* handle)
	{
		return *(int*)handle != 0;
	}

	[return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.U1)]
	internal unsafe static bool IsNotNegativeOneHandle(AppDomain.GkTypes.OpaqueRecordF* handle)
	{
		return *(int*)handle != -1;
	}

	[return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.U1)]
	internal unsafe static bool IsNotNegativeOneCounter(AppDomain.GkTypes.OpaqueRecordD* counter)
	{
		return *(int*)counter != -1;
	}

	internal unsafe static RenreTixLib.Misc.ReserveBuffer* InitFromStorageBlock(RenreTixLib.Misc.ReserveBuffer* target, std.BufferBlock* Buff, RenreTixLib.Misc.ReserveBuffer* source)
	{
		*(int*)target = (int)Buff;
		*(int*)((byte*)target + 4) = *(int*)((byte*)source + 4);
		*(int*)((byte*)target + 8) = *(int*)((byte*)source + 8);
		return target;
	}
}
