/*
 * Wraps the native supplier and warehouse node lists for managed callers, with one document class
 * and one item class for each. Each document constructor first builds its native list in a buffer
 * from Module1.@new, freeing the buffer if construction throws. Only then does it create a single
 * item object that points back to the document and the list manager. Lookups by Id hand out that
 * one item for every valid Id. Item counts come from the shared GetNodesCount after a cast to
 * CDocumentNodes*. All four Dispose methods run a cleanup step and then the base Dispose with the
 * same flag, the base call sitting in a finally.
 */
using CoreCs.BaseTypes;
using System.Runtime.ExceptionServices;
using System.Runtime.InteropServices;
using CoreCli.Log;
using VelveTo.Common;
using Selsavio.Documents;
using static Selsavio.DBaseAgentGoods.IDBaseDocNodesSupplier;
using static Selsavio.DBaseAgentGoods.IDBaseDocNodesAzs;
using static Selsavio.DBaseAgentGoods.IDBaseDocUnits;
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
					internal partial class CSupplierDescriptionDocumentCli : CDescriptionDocumentCli<IGkSupplier, COfficeSupplier>, IGkSupplierDescriptionDocument
					{
						/// <summary>
						/// Supplier list manager given by the caller and passed on to m_Supplier.
						/// </summary>
						private CSupplierDescriptionListCli m_SupplierCatalogManager;
						private CSupplierCli m_Supplier;
						/// <summary>
						/// Native supplier node list, set once in the constructor; null if the
						/// buffer was null.
						/// </summary>
						private unsafe CDocumentNodesSupplier* m_DocumentSuppliers;
						public unsafe CSupplierDescriptionDocumentCli( Selsavio.Documents.IDocuments* Docs, CSupplierDescriptionListCli SupplierCatalogManager, CoreCli.Log.IGkLog Log ) : base( Docs, Log.Duplicate( "CSupplierDescriptionDocumentCli" ) )
						{
							var InitSucceeded=false;
							try
							{
								m_SupplierCatalogManager=SupplierCatalogManager;
								{
									// Buffer that CreateSupplierNodesDocument builds the list in.
									var Allocated=(CDocumentNodesSupplier*)Module1.@new( 28u );
									var Constructed=false;
									CDocumentNodesSupplier* Document;
									try
									{
										// A null buffer skips construction and leaves Document
										// null without throwing.
										Document=Allocated!=null ? Module1.CreateSupplierNodesDocument( Allocated ) : null;
										Constructed=true;
									}
									finally
									{
										// Constructed is false only when
										// CreateSupplierNodesDocument threw; then the buffer is
										// freed and the exception propagates.
										if( !Constructed )
										{
											Module1.delete( Allocated );
										}
									}
									m_DocumentSuppliers=Document;
								}
								// Created after the native list, holding this document as its
								// owner.
								m_Supplier=new CSupplierCli( this, SupplierCatalogManager, Log );
								InitSucceeded=true;
							}
							finally
							{
								// Any throw above disposes the base part, since the caller never
								// gets the object.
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
							if( !Id )
							{
								// An Id that tests false yields null and leaves m_Supplier as it
								// was.
								return null;
							}
							// Every valid Id reuses m_Supplier, so all lookups return the same
							// instance.
							m_Supplier.SetId( Id );
							return m_Supplier;
						}
						public override unsafe uint GetCatalogItemsCount()
						{
							// The shared node counter takes the supplier list through a cast to
							// CDocumentNodes*.
							return Module1.GetNodesCount((Selsavio.DBaseAgentGoods.CDocumentNodes*)GetNativeData());
						}
						public unsafe CDocumentNodesSupplier* GetNativeData()
						{
							return m_DocumentSuppliers;
						}
						[ HandleProcessCorruptedStateExceptions ]
						protected override void Dispose( [ MarshalAs(UnmanagedType.U1) ] bool Disposing )
						{
							// With Disposing true, Destroy runs Protected_Finalize; otherwise
							// Protected_Finalize runs directly. The base then gets the same flag
							// either way.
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
					internal partial class CSupplierCli : CDescriptionDocumentItemCli<COfficeSupplier>, IGkSupplier
					{
						private CSupplierDescriptionDocumentCli m_SupplierCatalog;
						private CSupplierDescriptionListCli m_SupplierCatalogManager;
						/// <summary>
						/// Keeps references to its owning document and manager; the finally
						/// disposes the base part if the body throws.
						/// </summary>
						public CSupplierCli( CSupplierDescriptionDocumentCli SupplierCatalog, CSupplierDescriptionListCli SupplierCatalogManager, IGkLog Log ) : base( Log.Duplicate( "CSupplierCli" ) )
						{
							var InitSucceeded=false;
							try
							{
								m_SupplierCatalog=SupplierCatalog;
								m_SupplierCatalogManager=SupplierCatalogManager;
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
						/// No resources of its own; Dispose calls it and then the base.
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
					internal partial class CWarehouseDescriptionDocumentCli : CDescriptionDocumentCli<IGkWarehouse, COfficeWarehouse>, IGkWarehouseDescriptionDocument
					{
						/// <summary>
						/// Warehouse list manager passed in by the caller and handed on to
						/// m_Warehouse.
						/// </summary>
						private CWarehouseDescriptionListCli m_WarehouseCatalogManager;
						private CWarehouseCli m_Warehouse;
						/// <summary>
						/// Native warehouse node list read through GetNativeData.
						/// </summary>
						private unsafe CDocumentNodesWarehouse* m_DocumentWarehouses;
						public unsafe CWarehouseDescriptionDocumentCli( Selsavio.Documents.IDocuments* Docs, CWarehouseDescriptionListCli WarehouseCatalogManager, CoreCli.Log.IGkLog Log ) : base( Docs, Log.Duplicate( "CWarehouseDescriptionDocumentCli" ) )
						{
							var InitSucceeded=false;
							try
							{
								m_WarehouseCatalogManager=WarehouseCatalogManager;
								{
									// Buffer from Module1.@new that CreateWarehouseNodesDocument
									// builds in; a null buffer leaves the list null.
									var Allocated=(CDocumentNodesWarehouse*)Module1.@new( 28u );
									var Constructed=false;
									CDocumentNodesWarehouse* Document;
									try
									{
										Document=Allocated!=null ? Module1.CreateWarehouseNodesDocument( Allocated ) : null;
										Constructed=true;
									}
									finally
									{
										// Releases the buffer only if building the list threw,
										// before the exception reaches the outer finally.
										if( !Constructed )
										{
											Module1.delete( Allocated );
										}
									}
									m_DocumentWarehouses=Document;
								}
								// The item is built last, once the native list exists, with this
								// document as its owner.
								m_Warehouse=new CWarehouseCli( this, WarehouseCatalogManager, Log );
								InitSucceeded=true;
							}
							finally
							{
								// On a failed construction, the base part is disposed here.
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
							// An Id that tests false returns null without changing m_Warehouse.
							if( !Id )
							{
								return null;
							}
							// The one m_Warehouse instance is re-targeted for each valid Id, so
							// callers holding an earlier result hold this same object.
							m_Warehouse.SetId( Id );
							return m_Warehouse;
						}
						public override unsafe uint GetCatalogItemsCount()
						{
							// Counts through GetNodesCount after casting the warehouse list to
							// CDocumentNodes*.
							return Module1.GetNodesCount((Selsavio.DBaseAgentGoods.CDocumentNodes*)GetNativeData());
						}
						public unsafe CDocumentNodesWarehouse* GetNativeData()
						{
							return m_DocumentWarehouses;
						}
						[ HandleProcessCorruptedStateExceptions ]
						protected override void Dispose( [ MarshalAs(UnmanagedType.U1) ] bool Disposing )
						{
							// base.Dispose(true) is in the finally, so it runs even if Destroy
							// throws.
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
					internal partial class CWarehouseCli : CDescriptionDocumentItemCli<COfficeWarehouse>, IGkWarehouse
					{
						private CWarehouseDescriptionDocumentCli m_WarehouseCatalog;
						private CWarehouseDescriptionListCli m_WarehouseCatalogManager;
						/// <summary>
						/// Stores the owning document and manager; if this throws, the finally
						/// disposes the base part.
						/// </summary>
						public CWarehouseCli( CWarehouseDescriptionDocumentCli WarehouseCatalog, CWarehouseDescriptionListCli WarehouseCatalogManager, IGkLog Log ) : base( Log.Duplicate( "CWarehouseCli" ) )
						{
							var InitSucceeded=false;
							try
							{
								m_WarehouseCatalog=WarehouseCatalog;
								m_WarehouseCatalogManager=WarehouseCatalogManager;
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
						/// Empty, so disposing a warehouse item does no work beyond the base
						/// Dispose.
						/// </summary>
						void Protected_Finalize() {
						}
						[ HandleProcessCorruptedStateExceptions ]
						protected override void Dispose( [ MarshalAs(UnmanagedType.U1) ] bool Disposing )
						{
							// Both branches call the empty Protected_Finalize and differ only in
							// the flag passed to base.Dispose.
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
