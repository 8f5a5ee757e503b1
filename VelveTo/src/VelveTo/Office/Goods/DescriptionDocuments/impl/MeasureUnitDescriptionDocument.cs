/*
 * Wraps a native measure-unit list for managed callers. CMeasureUnitDescriptionDocumentCli builds
 * the native list in its constructor, counts units through Module1.GetUnitsCount, and answers Id
 * lookups with one reusable CMeasureUnitCli. That item is created last and keeps back-references
 * to the document and the list manager. Each Dispose runs a cleanup step and then the base Dispose
 * with the same flag inside try/finally.
 */
using CoreCs.BaseTypes;
using System.Runtime.ExceptionServices;
using System.Runtime.InteropServices;
using CoreCli.Log;
using VelveTo.Common;
using Selsavio.Documents;
using static Selsavio.DBaseAgentGoods.IDBaseDocUnits;
using static Selsavio.DBaseAgentGoods.IDBaseDocNodesAzs;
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
					internal partial class CMeasureUnitCli : CDescriptionDocumentItemCli<COfficeMeasureUnit>, IGkMeasureUnit
					{
						/// <summary>
						/// Owning document, passed as this by CMeasureUnitDescriptionDocumentCli's
						/// constructor.
						/// </summary>
						private CMeasureUnitDescriptionDocumentCli m_MeasureUnitCatalog;
						private CMeasureUnitDescriptionListCli m_MeasureUnitCatalogManager;
						/// <summary>
						/// Only stores the two references. If anything here throws, the finally
						/// disposes the base part that was already built.
						/// </summary>
						public CMeasureUnitCli( CMeasureUnitDescriptionDocumentCli MeasureUnitCatalog, CMeasureUnitDescriptionListCli MeasureUnitCatalogManager, IGkLog Log ) : base( Log.Duplicate( "CMeasureUnitCli" ) )
						{
							var InitSucceeded=false;
							try
							{
								m_MeasureUnitCatalog=MeasureUnitCatalog;
								m_MeasureUnitCatalogManager=MeasureUnitCatalogManager;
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
						/// Empty, so disposing an item releases nothing beyond what the base
						/// Dispose does.
						/// </summary>
						void Protected_Finalize() {
						}
						[ HandleProcessCorruptedStateExceptions ]
						protected override void Dispose( [ MarshalAs(UnmanagedType.U1) ] bool Disposing )
						{
							// Both branches differ only in the flag passed on to base.Dispose.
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
					internal partial class CMeasureUnitDescriptionDocumentCli : CDescriptionDocumentCli<IGkMeasureUnit, COfficeMeasureUnit>, IGkMeasureUnitDescriptionDocument
					{
						private CMeasureUnitDescriptionListCli m_MeasureUnitCatalogManager;
						private CMeasureUnitCli m_MeasureUnit;
						/// <summary>
						/// Native units list read by GetCatalogItemsCount.
						/// </summary>
						private unsafe CDocumentUnits* m_DocumentUnits;
						public unsafe CMeasureUnitDescriptionDocumentCli( Selsavio.Documents.IDocuments* Docs, CMeasureUnitDescriptionListCli MeasureUnitCatalogManager, CoreCli.Log.IGkLog Log ) : base( Docs, Log.Duplicate( "CMeasureUnitDescriptionDocumentCli" ) )
						{
							var InitSucceeded=false;
							try
							{
								m_MeasureUnitCatalogManager=MeasureUnitCatalogManager;
								{
									// Buffer that CreateUnitsDocument builds in; released again in
									// the finally below if that call throws.
									var Allocated=(CDocumentUnits*)Module1.@new( 28u );
									var Constructed=false;
									CDocumentUnits* Document;
									try
									{
										// A null buffer leaves Document null instead of throwing.
										Document=Allocated!=null ? Module1.CreateUnitsDocument( Allocated ) : null;
										Constructed=true;
									}
									finally
									{
										// If construction failed, the buffer is freed here and the
										// exception keeps propagating to the outer finally.
										if( !Constructed )
										{
											Module1.delete( Allocated );
										}
									}
									m_DocumentUnits=Document;
								}
								// Item is made after the native list so the document it points
								// back to is complete.
								m_MeasureUnit=new CMeasureUnitCli( this, MeasureUnitCatalogManager, Log );
								InitSucceeded=true;
							}
							finally
							{
								// On any failure above, the base part is disposed because no
								// object reaches the caller.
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
							// An Id that tests false returns null without touching m_MeasureUnit.
							if( !Id )
							{
								return null;
							}
							// The same m_MeasureUnit instance serves every lookup, so callers
							// share one object across calls.
							m_MeasureUnit.SetId( Id );
							return m_MeasureUnit;
						}
						public override unsafe uint GetCatalogItemsCount()
						{
							return Module1.GetUnitsCount(GetNativeData());
						}
						public unsafe CDocumentUnits* GetNativeData()
						{
							return m_DocumentUnits;
						}
						[ HandleProcessCorruptedStateExceptions ]
						protected override void Dispose( [ MarshalAs(UnmanagedType.U1) ] bool Disposing )
						{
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
								// The finalizer path runs Protected_Finalize directly and then
								// passes false to the base.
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
				}
			}
		}
	}
}
