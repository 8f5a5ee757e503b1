/*
 * Converts inventory-list nodes of one node type to and from a five-column worksheet: code, name,
 * organisations, address and comment. The constructor stores the node type. CreateDataToWrite
 * filters the manager's node list by that type and turns each node into a row of deferred cell
 * functions. CreateDataParsers returns five parsers that fill a NodeData. Headers, writers and
 * parsers match by position only, so reordering or inserting an entry in one list without the
 * others shifts values into the wrong column or field.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Linq.Expressions;
using CoreCs.BaseTypes;
using ObraLix.Models.DBaseGoods.Office.Goods;
using ObraLix.Models.DBaseGoods.Office.Goods.InventoryList.Nodes;
using ObraLix.Services.GoodsExcelService.Comon;
using ObraLix.Services.GoodsExcelService.Comon.Reader;
using VelveTo.Office.Goods.InventoryList;

namespace ObraLix.Services.GoodsExcelService.GoodsWorkSheetInfos.impl.Comon
{
  /// <summary>
  /// Holds one row read from a node sheet; the parsers fill its five properties in the order the
  /// columns appear.
  /// </summary>
  public class NodeData<TId>
  {
    #region members
    public Num<TId> Num { get; set; }
    public string Name { get; set; }
    public string FullName { get; set; }
    public string Address { get; set; }
    public string Detail { get; set; }
    #endregion
  }

  public abstract class NodeWorkSheetInfoBase<TId> : GoodsWorkSheetInfoBase<NodeData<TId>>
  {
    #region construction
    /// <summary>
    /// Set once in the constructor; CreateDataToWrite uses it to choose which nodes this sheet
    /// writes.
    /// </summary>
    private readonly TNodeTypes m_NodeType;
    protected NodeWorkSheetInfoBase(GoodsExcelWorkSheetName Name, TNodeTypes NodeType) : base(Name)
    {
      m_NodeType = NodeType;
    }
    #endregion

    #region properties
    protected override IEnumerable<GoodsExcelTableHeader> InitHeaders()
    {
      return new List<GoodsExcelTableHeader>
        {
          GoodsExcelTableHeader.Code,
          GoodsExcelTableHeader.Name,
          GoodsExcelTableHeader.Organisations,
          GoodsExcelTableHeader.Address,
          GoodsExcelTableHeader.Comment
        };
    }
    #endregion

    #region local implementation
    #region data to write

    public override IEnumerable<IEnumerable<Func<object>>> CreateDataToWrite(IInventoryListManager Manager, CellWriter CellWriter)
    {
      // The query is lazy, so the filter and row building run only when the result is enumerated,
      // and each cell value is computed only when its function is called. A List<Func<string>> can
      // be returned as IEnumerable<Func<object>> because both interfaces are covariant and string
      // is a reference type.
      return Manager
        .NodeList.Items
        .Where(Node=>Node.NodeType.Value == m_NodeType)
        .Select(
          Data =>
            new List<Func<string>>
            {
              () => CellWriter.NumToString(Data.Num),
              () => CellWriter.ValueToString(Data.Name),
              () => CellWriter.ValueToString(Data.FullName),
              () => CellWriter.ValueToString(Data.Address),
              () => CellWriter.ValueToString(Data.Detail),
            });
    }
    #endregion

    #region data parsers

    /// <summary>
    /// Code and name are parsed without the trailing true argument that the full-name, address and
    /// comment parsers pass.
    /// </summary>
    public override IEnumerable<Action<ParseResult<NodeData<TId>>, CellData>> CreateDataParsers(CellParser CellParser)
    {
      return new List<Action<ParseResult<NodeData<TId>>, CellData>>
            {
        (Result,Value)=>CellParser.ParseNum(Result,Value,Data=>Data.Num),
        (Result,Value)=>CellParser.ParseString(Result,Value,Data=>Data.Name),
        (Result,Value)=>CellParser.ParseString(Result,Value,Data=>Data.FullName,true),
        (Result,Value)=>CellParser.ParseString(Result,Value,Data=>Data.Address,true),
        (Result,Value)=>CellParser.ParseString(Result,Value,Data=>Data.Detail,true),
            };
    }
    #endregion
    #endregion
  }
}
