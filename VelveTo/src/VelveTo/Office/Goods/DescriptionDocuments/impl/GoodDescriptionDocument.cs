/*
 * Wraps a native goods list for managed callers. The constructor builds the native list first,
 * then one CGoodCli item that points back at this document and its list manager. Lookups by Id
 * reuse that single item, and the item count is read straight from the native list. Both classes
 * dispose the same way: their own cleanup step runs first, then the base Dispose with the same
 * flag. It sits in a try/finally, so the base call runs even if cleanup throws.
 */
using CoreCs.BaseTypes;
using System.Runtime.ExceptionServices;
using System.Runtime.InteropServices;
using CoreCli.Log;
using VelveTo.Common;
using Selsavio.Documents;
using static Selsavio.DBaseAgentGoods.IDBaseDocGoodsList;
using static Selsavio.DBaseAgentGoods.IDBaseDocNodesAzs;
using static Selsavio.DBaseAgentGoods.IDBaseDocNodesSupplier;
using static Selsavio.DBaseAgentGoods.IDBaseDocNodesWarehouse;
using static Selsavio.DBaseAgentGoods.IDBaseDocUnits;
namespace VelveTo
{
	namespace Office
	{
		namespace Goods
		{
			namespace DescriptionDocuments
			{
				namespace impl
				{
					internal partial class CGoodDescriptionDocumentCli : CDescriptionDocumentCli<IGkGood, COfficeGood>, IGkGoodDescriptionDocument
					{
						/// <summary>
						/// List manager passed in by the caller; it is also handed on to the item
						/// object created below.
						/// </summary>
						private CGoodDescriptionListCli m_GoodCatalogManager;
						private CGoodCli m_Good;
						/// <summary>
						/// Native goods list built in the constructor and read by
						/// GetCatalogItemsCount through GetNativeData.
						/// </summary>
						private unsafe CDocumentGoodsList* m_DocumentGoods;
						public unsafe CGoodDescriptionDocumentCli( Selsavio.Documents.IDocuments* Docs, CGoodDescriptionListCli GoodCatalogManager, CoreCli.Log.IGkLog Log ) : base( Docs, Log.Duplicate( "CGoodDescriptionDocumentCli" ) )
						{
							var InitSucceeded=false;
							try
							{
								m_GoodCatalogManager=GoodCatalogManager;
								{
									// Raw buffer from Module1.@new that CreateGoodsDocument builds
									// the native list in.
									var Allocated=(CDocumentGoodsList*)Module1.@new( 28u );
									var Constructed=false;
									CDocumentGoodsList* Document;
									try
									{
										// A null buffer skips construction and leaves Document
										// null without throwing, so the field can end up null.
										Document=Allocated!=null ? Module1.CreateGoodsDocument( Allocated ) : null;
										Constructed=true;
									}
									finally
									{
										// Constructed is still false only if CreateGoodsDocument
										// threw, so the buffer is released with Module1.delete
										// before the exception reaches the outer finally.
										if( !Constructed )
										{
											Module1.delete( Allocated );
										}
									}
									m_DocumentGoods=Document;
								}
								// Created only after the native list exists. The item gets the
								// caller's Log and duplicates it under its own name.
								m_Good=new CGoodCli( this, GoodCatalogManager, Log );
								InitSucceeded=true;
							}
							finally
							{
								// A throw anywhere above skips InitSucceeded, so the base part is
								// disposed here, because the caller never receives an object to
								// dispose.
								if( !InitSucceeded )
								{
									base.Dispose( true );
								}
							}
						}
						void Destroy() {
								Protected_Finalize();
						}
						public override IGkIdentifiable<CMisc> GetCatalogItemById( Id<CMisc> Id )
						{
							// An Id that tests false yields null and leaves m_Good untouched.
							if( !Id )
							{
								return null;
							}
							// Every non-empty Id reuses the one m_Good instance, so a reference
							// from an earlier call is the same object as this result.
							m_Good.SetId( Id );
							return m_Good;
						}
						public override unsafe uint GetCatalogItemsCount()
						{
							return Module1.GetGoodsCount(GetNativeData());
						}
						public unsafe CDocumentGoodsList* GetNativeData()
						{
							return m_DocumentGoods;
						}
						[ HandleProcessCorruptedStateExceptions ]
						protected override void Dispose( [ MarshalAs(UnmanagedType.U1) ] bool Disposing )
						{
							if( Disposing )
							{
								// base.Dispose(true) sits in the finally so it still runs if
								// Destroy throws.
								try
								{
									{
										Destroy();
									}
								}
								finally
								{
									base.Dispose( true );
								}
							}
							else
							{
								try
								{
									{
										{
											Protected_Finalize();
										}
									}
								}
								finally
								{
									base.Dispose( false );
								}
							}
						}
					}
					internal partial class CGoodCli : CDescriptionDocumentItemCli<COfficeGood>, IGkGood
					{
						private CGoodDescriptionDocumentCli m_GoodCatalog;
						private CGoodDescriptionListCli m_GoodCatalogManager;
						public CGoodCli( CGoodDescriptionDocumentCli GoodCatalog, CGoodDescriptionListCli GoodCatalogManager, IGkLog Log ) : base( Log.Duplicate( "CGoodCli" ) )
						{
							var InitSucceeded=false;
							try
							{
								m_GoodCatalog=GoodCatalog;
								m_GoodCatalogManager=GoodCatalogManager;
								InitSucceeded=true;
							}
							finally
							{
								if( !InitSucceeded )
								{
									base.Dispose( true );
								}
							}
						}
						/// <summary>
						/// Nothing of its own to release; Dispose still calls it on both paths
						/// before the base Dispose.
						/// </summary>
						void Protected_Finalize() {
						}
						[ HandleProcessCorruptedStateExceptions ]
						protected override void Dispose( [ MarshalAs(UnmanagedType.U1) ] bool Disposing )
						{
							if( Disposing )
							{
								try
								{
									{
										Protected_Finalize();
									}
								}
								finally
								{
									base.Dispose( true );
								}
							}
							else
							{
								try
								{
									{
										Protected_Finalize();
									}
								}
								finally
								{
									base.Dispose( false );
								}
							}
						}
					}
				}
			}
		}
	}
}
