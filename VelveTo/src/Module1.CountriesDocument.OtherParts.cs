// Helpers of Module1.CountriesDocument.cs for classes of other parts of the assembly (moved here so that the rest of that file builds on its own).
using System;
using VelveTo;
using VelveTo.Office.Goods.DescriptionDocuments.impl;

unsafe internal partial class Module1
{
    internal static  void DisposeCountryDocument(ref CCountryDescriptionDocumentCli Obj){
    if(Obj != null){
      Obj.Dispose();
    }
    Obj = null;
  }

}
