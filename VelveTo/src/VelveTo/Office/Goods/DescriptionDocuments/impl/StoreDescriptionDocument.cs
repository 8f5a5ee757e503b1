/*
 * Wraps a native store node list for managed callers. The document constructor builds a
 * CDocumentNodesAzs list, then one CStoreCli item linked back to it. Lookups by Id hand out that
 * single item, and the count comes from the generic node counter applied to the store list.
 * Dispose calls a cleanup step and then the base Dispose with the same flag, with the base call in
 * a finally.
 */
using CoreCs.BaseTypes;
using System.Runtime.ExceptionServices;
using System.Runtime.InteropServices;
using CoreCli.Log;
using VelveTo.Common;
using Selsavio.Documents;
using static Selsavio.DBaseAgentGoods.IDBaseDocNodesAzs;
using static Selsavio.DBaseAgentGoods.IDBaseDocUnits;
using static Selsavio.DBaseAgentGoods.IDBaseDocNodesSupplier;
using static Selsavio.DBaseAgentGoods.IDBaseDocNodesWarehouse;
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
					internal partial class CStoreDescriptionDocumentCli : CDescriptionDocumentCli<IGkStore, COfficeStore>, IGkStoreDescriptionDocument
					{
						private CStoreDescriptionListCli m_StoreCatalogManager;
						private CStoreCli m_Store;
						/// <summary>
						/// Store node list built in the constructor. GetNativeData returns it as
						/// the specific node type.
						/// </summary>
						private unsafe CDocumentNodesAzs* m_DocumentStores;
						public unsafe CStoreDescriptionDocumentCli( Selsavio.Documents.IDocuments* Docs, CStoreDescriptionListCli StoreCatalogManager, CoreCli.Log.IGkLog Log ) : base( Docs, Log.Duplicate( "CStoreDescriptionDocumentCli" ) )
						{
							var InitSucceeded=false;
							try
							{
								m_StoreCatalogManager=StoreCatalogManager;
								{
									// Buffer from Module1.@new; if it is null, construction is
									// skipped and the field stays null.
									var Allocated=(CDocumentNodesAzs*)Module1.@new( 28u );
									var Constructed=false;
									CDocumentNodesAzs* Document;
									try
									{
										Document=Allocated!=null ? Module1.CreateStoreNodesDocument( Allocated ) : null;
										Constructed=true;
									}
									finally
									{
										// Frees the buffer only when CreateStoreNodesDocument
										// threw, so a half-built list is not left behind.
										if( !Constructed )
										{
											Module1.delete( Allocated );
										}
									}
									m_DocumentStores=Document;
								}
								// Built after the native list and given this document as its
								// owner.
								m_Store=new CStoreCli( this, StoreCatalogManager, Log );
								InitSucceeded=true;
							}
							finally
							{
								// A failure anywhere above disposes the base part here before the
								// exception reaches the caller.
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
							// A false Id gives null; m_Store keeps whatever Id it had.
							if( !Id )
							{
								return null;
							}
							// Each valid lookup re-targets the same m_Store object, so earlier
							// results are the same instance.
							m_Store.SetId( Id );
							return m_Store;
						}
						public override unsafe uint GetCatalogItemsCount()
						{
							// The store list is passed to the shared GetNodesCount through a cast
							// to CDocumentNodes*, as the supplier and warehouse documents also do.
							return Module1.GetNodesCount((Selsavio.DBaseAgentGoods.CDocumentNodes*)GetNativeData());
						}
						public unsafe CDocumentNodesAzs* GetNativeData()
						{
							return m_DocumentStores;
						}
						[ HandleProcessCorruptedStateExceptions ]
						protected override void Dispose( [ MarshalAs(UnmanagedType.U1) ] bool Disposing )
						{
							// The disposing path runs Destroy, which calls Protected_Finalize;
							// base.Dispose(true) follows even if that throws.
							if( Disposing )
							{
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
					internal partial class CStoreCli : CDescriptionDocumentItemCli<COfficeStore>, IGkStore
					{
						private CStoreDescriptionDocumentCli m_StoreCatalog;
						private CStoreDescriptionListCli m_StoreCatalogManager;
						/// <summary>
						/// Stores the owning document and list manager; the finally disposes the
						/// base part if this throws.
						/// </summary>
						public CStoreCli( CStoreDescriptionDocumentCli StoreCatalog, CStoreDescriptionListCli StoreCatalogManager, IGkLog Log ) : base( Log.Duplicate( "CStoreCli" ) )
						{
							var InitSucceeded=false;
							try
							{
								m_StoreCatalog=StoreCatalog;
								m_StoreCatalogManager=StoreCatalogManager;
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
						/// Empty, so both Dispose paths reduce to the base Dispose call.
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
