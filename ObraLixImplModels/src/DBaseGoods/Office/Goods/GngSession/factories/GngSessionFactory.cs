/*
 * Provides a concrete implementation of the session factory interface whose class body declares
 * nothing.
 */
using ObraLix.Models.DBaseGoods.Office.Goods.GngSession.factories;
using ObraLixImpl.Models.DBaseGoods.Office.Goods.GngSession.impl;

namespace ObraLixImpl.Models.DBaseGoods.Office.Goods.GngSession.factories
{
  public class GngSessionFactory : IGngSessionFactory
  {
  }
}
