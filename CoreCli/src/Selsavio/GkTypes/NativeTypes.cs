// Native types of the CoreCli assembly, opaque to the managed code (pointer targets, offsets).
namespace Selsavio.GkTypes
{
  //  NativeCppClass
  unsafe internal partial struct BasicDefinitions
  {
    //  NativeCppClass
    unsafe internal partial struct CGkTypesMesureKindsDefForQuantity
    {
      //  NativeCppEnum
      internal enum TMeasureKind : int
      {
      }
    }

    //  NativeCppClass
    unsafe internal partial struct hc
    {
      public int iCornerIndex;
    }

    //  NativeCppClass
    unsafe internal partial struct he
    {
      public double dfR;
    }

    //  NativeCppClass
    unsafe internal partial struct hg
    {
      public double dfANGLE;
    }

    //  NativeCppClass
    unsafe internal partial struct hh
    {
      public double dfB;
    }

    //  NativeCppClass
    unsafe internal partial struct hi
    {
      public double dfB;
    }

    //  NativeCppClass
    unsafe internal partial struct ob
    {
      public double dfT;
    }

    //  NativeCppClass
    unsafe internal partial struct oc
    {
      public double dfD;
    }

    //  NativeCppClass
    unsafe internal partial struct oj
    {
      public int iText;
    }

    //  NativeCppClass
    unsafe internal partial struct qx
    {
      public int iLayer;
    }

    //  NativeCppClass
    unsafe internal partial struct qy
    {
      public int chIndex;
    }

    //  NativeCppClass
    unsafe internal partial struct wt
    {
      public int chFlip;
    }

    //  NativeCppClass
    unsafe internal partial struct wu
    {
      public int chIndex;
    }

    //  NativeCppClass
    unsafe internal partial struct wv
    {
      public int nAssocIndex;
    }
  }

  //  NativeCppClass
  unsafe internal partial struct CAmount
  {
  }

  //  NativeCppClass
  unsafe internal partial struct CBonus
  {
  }

  //  NativeCppClass
  unsafe internal partial struct CCounter
  {
  }

  //  NativeCppClass
  unsafe internal partial struct CDensityCubicMeter
  {
  }

  //  NativeCppClass
  unsafe internal partial struct CDensityLitre
  {
  }

  //  NativeCppClass
  unsafe internal partial struct CDensityUnit
  {
  }

  //  NativeCppClass
  unsafe internal partial struct CFuelVolumeUnit
  {
  }

  //  NativeCppClass
  unsafe internal partial struct CGoodsAmountUnit
  {
  }

  //  NativeCppClass
  unsafe internal partial struct CIdAnyDevice
  {
  }

  //  NativeCppClass
  unsafe internal partial struct CIdBankCardTerminal
  {
    public int TypeObject;
    public int Number;
  }

  //  NativeCppClass
  unsafe internal partial struct CIdBarcodeCollector
  {
    public int TypeObject;
    public int Number;
  }

  //  NativeCppClass
  unsafe internal partial struct CIdBillAcceptor
  {
    public int TypeObject;
    public int Number;
  }

  //  NativeCppClass
  unsafe internal partial struct CIdCardReader
  {
    public int TypeObject;
    public int Number;
  }

  //  NativeCppClass
  unsafe internal partial struct CIdFiscalReg
  {
    public int TypeObject;
    public int Number;
  }

  //  NativeCppClass
  unsafe internal partial struct CIdFuelKind
  {
  }

  //  NativeCppClass
  unsafe internal partial struct CIdFuelLevelMeter
  {
    public int TypeObject;
    public int Number;
  }

  //  NativeCppClass
  unsafe internal partial struct CIdFuelNozzle
  {
    public int TypeObject;
    public int Number;
  }

  //  NativeCppClass
  unsafe internal partial struct CIdFuelPump
  {
    public int TypeObject;
    public int Number;
  }

  //  NativeCppClass
  unsafe internal partial struct CIdFuelTank
  {
  }

  //  NativeCppClass
  unsafe internal partial struct CIdJob
  {
  }

  //  NativeCppClass
  unsafe internal partial struct CIdLmChannel
  {
  }

  //  NativeCppClass
  unsafe internal partial struct CIdMisc
  {
  }

  //  NativeCppClass
  unsafe internal partial struct CIdMsgConnector
  {
  }

  //  NativeCppClass
  unsafe internal partial struct CIdPumpChannel
  {
    public int TypeObject;
    public int Number;
  }

  //  NativeCppClass
  unsafe internal partial struct CIdQuery
  {
  }

  //  NativeCppClass
  unsafe internal partial struct CIdScanner
  {
    public int TypeObject;
    public int Number;
  }

  //  NativeCppClass
  unsafe internal partial struct CIdTradeDisplay
  {
    public int TypeObject;
    public int Number;
  }

  //  NativeCppClass
  unsafe internal partial struct CJustValue
  {
  }

  //  NativeCppClass
  unsafe internal partial struct CLength
  {
  }

  //  NativeCppClass
  unsafe internal partial struct CLevel
  {
  }

  //  NativeCppClass
  unsafe internal partial struct CMassa
  {
  }

  //  NativeCppClass
  unsafe internal partial struct CMoneyUnit
  {
  }

  //  NativeCppClass
  unsafe internal partial struct CNumFnsItemType
  {
  }

  //  NativeCppClass
  unsafe internal partial struct CNumTsTerminal
  {
  }

  //  NativeCppClass
  unsafe internal partial struct CPressure
  {
  }

  //  NativeCppClass
  unsafe internal partial struct CPriceAmount
  {
  }

  //  NativeCppClass
  unsafe internal partial struct CPriceBonus
  {
  }

  //  NativeCppClass
  unsafe internal partial struct CPriceUnit
  {
  }

  //  NativeCppClass
  unsafe internal partial struct CPriceVolumeCubicMeter
  {
  }

  //  NativeCppClass
  unsafe internal partial struct CPriceVolumeLitre
  {
  }

  //  NativeCppClass
  unsafe internal partial struct CPriceWeightAmount
  {
  }

  //  NativeCppClass
  unsafe internal partial struct CSalableUnit
  {
  }

  //  NativeCppClass
  unsafe internal partial struct CSumMoneyBelRub
  {
  }

  //  NativeCppClass
  unsafe internal partial struct CSumMoneyEURO
  {
  }

  //  NativeCppClass
  unsafe internal partial struct CSumMoneyGBP
  {
  }

  //  NativeCppClass
  unsafe internal partial struct CSumMoneyGhanaianCedi
  {
  }

  //  NativeCppClass
  unsafe internal partial struct CSumMoneyGruzinLari
  {
  }

  //  NativeCppClass
  unsafe internal partial struct CSumMoneyJPY
  {
  }

  //  NativeCppClass
  unsafe internal partial struct CSumMoneyKazTenge
  {
  }

  //  NativeCppClass
  unsafe internal partial struct CSumMoneyKirgizSom
  {
  }

  //  NativeCppClass
  unsafe internal partial struct CSumMoneyMongTughrik
  {
  }

  //  NativeCppClass
  unsafe internal partial struct CSumMoneyNaira0
  {
  }

  //  NativeCppClass
  unsafe internal partial struct CSumMoneyNaira2
  {
  }

  //  NativeCppClass
  unsafe internal partial struct CSumMoneyPakistaniRupee
  {
  }

  //  NativeCppClass
  unsafe internal partial struct CSumMoneyPhilippinePeso
  {
  }

  //  NativeCppClass
  unsafe internal partial struct CSumMoneyRusRub
  {
  }

  //  NativeCppClass
  unsafe internal partial struct CSumMoneyTadjSomoni
  {
  }

  //  NativeCppClass
  unsafe internal partial struct CSumMoneyTanzanianShilling
  {
  }

  //  NativeCppClass
  unsafe internal partial struct CSumMoneyUSD
  {
  }

  //  NativeCppClass
  unsafe internal partial struct CSumMoneyUzbekSum0
  {
  }

  //  NativeCppClass
  unsafe internal partial struct CSumMoneyUzbekSum2
  {
  }

  //  NativeCppClass
  unsafe internal partial struct CSumMoneyWestAfricanFranc
  {
  }

  //  NativeCppClass
  unsafe internal partial struct CTemperature
  {
  }

  //  NativeCppClass
  unsafe internal partial struct CVolumeCubicMeter
  {
  }

  //  NativeCppClass
  unsafe internal partial struct CVolumeLitre
  {
  }

  //  NativeCppClass
  unsafe internal partial struct CWeightAmount
  {
  }

  //  NativeCppClass
  unsafe internal partial struct ha
  {
  }

  //  NativeCppClass
  unsafe internal partial struct hb
  {
  }

  //  NativeCppClass
  unsafe internal partial struct hf
  {
  }

  //  NativeCppClass
  unsafe internal partial struct nw
  {
  }

  //  NativeCppClass
  unsafe internal partial struct nx
  {
  }

  //  NativeCppClass
  unsafe internal partial struct ny
  {
  }

  //  NativeCppClass
  unsafe internal partial struct nz
  {
  }

  //  NativeCppClass
  unsafe internal partial struct oa
  {
  }

  //  NativeCppClass
  unsafe internal partial struct od
  {
  }

  //  NativeCppClass
  unsafe internal partial struct of
  {
  }

  //  NativeCppClass
  unsafe internal partial struct og
  {
  }

  //  NativeCppClass
  unsafe internal partial struct oh
  {
  }

  //  NativeCppClass
  unsafe internal partial struct om
  {
  }

  //  NativeCppClass
  unsafe internal partial struct oo
  {
  }

  //  NativeCppClass
  unsafe internal partial struct op
  {
  }

  //  NativeCppClass
  unsafe internal partial struct oq
  {
  }

  //  NativeCppClass
  unsafe internal partial struct os
  {
  }

  //  NativeCppClass
  unsafe internal partial struct ot
  {
  }

  //  NativeCppClass
  unsafe internal partial struct ou
  {
  }

  //  NativeCppClass
  unsafe internal partial struct ov
  {
  }

  //  NativeCppClass
  unsafe internal partial struct ow
  {
  }

  //  NativeCppClass
  unsafe internal partial struct ox
  {
  }

  //  NativeCppClass
  unsafe internal partial struct oy
  {
  }

  //  NativeCppClass
  unsafe internal partial struct oz
  {
  }

  //  NativeCppClass
  unsafe internal partial struct pa
  {
  }

  //  NativeCppClass
  unsafe internal partial struct pb
  {
  }

  //  NativeCppClass
  unsafe internal partial struct pc
  {
  }

  //  NativeCppClass
  unsafe internal partial struct pd
  {
  }

  //  NativeCppClass
  unsafe internal partial struct pe
  {
  }

  //  NativeCppClass
  unsafe internal partial struct pf
  {
  }

  //  NativeCppClass
  unsafe internal partial struct pg
  {
  }

  //  NativeCppClass
  unsafe internal partial struct ph
  {
  }

  //  NativeCppClass
  unsafe internal partial struct pi
  {
  }

  //  NativeCppClass
  unsafe internal partial struct pj
  {
  }

  //  NativeCppClass
  unsafe internal partial struct pk
  {
  }

  //  NativeCppClass
  unsafe internal partial struct pl
  {
  }

  //  NativeCppClass
  unsafe internal partial struct pm
  {
  }

  //  NativeCppClass
  unsafe internal partial struct pn
  {
  }

  //  NativeCppClass
  unsafe internal partial struct po
  {
  }

  //  NativeCppClass
  unsafe internal partial struct pp
  {
  }

  //  NativeCppClass
  unsafe internal partial struct pq
  {
  }

  //  NativeCppClass
  unsafe internal partial struct pr
  {
  }

  //  NativeCppClass
  unsafe internal partial struct ps
  {
  }

  //  NativeCppClass
  unsafe internal partial struct pt
  {
  }

  //  NativeCppClass
  unsafe internal partial struct pu
  {
  }

  //  NativeCppClass
  unsafe internal partial struct pv
  {
  }

  //  NativeCppClass
  unsafe internal partial struct pw
  {
  }

  //  NativeCppClass
  unsafe internal partial struct px
  {
  }

  //  NativeCppClass
  unsafe internal partial struct py
  {
  }

  //  NativeCppClass
  unsafe internal partial struct pz
  {
  }

  //  NativeCppClass
  unsafe internal partial struct qa
  {
  }

  //  NativeCppClass
  unsafe internal partial struct qb
  {
  }

  //  NativeCppClass
  unsafe internal partial struct qc
  {
  }

  //  NativeCppClass
  unsafe internal partial struct qd
  {
  }

  //  NativeCppClass
  unsafe internal partial struct qe
  {
  }

  //  NativeCppClass
  unsafe internal partial struct qf
  {
  }

  //  NativeCppClass
  unsafe internal partial struct qg
  {
  }

  //  NativeCppClass
  unsafe internal partial struct qh
  {
  }

  //  NativeCppClass
  unsafe internal partial struct qi
  {
  }

  //  NativeCppClass
  unsafe internal partial struct qj
  {
  }

  //  NativeCppClass
  unsafe internal partial struct qk
  {
  }

  //  NativeCppClass
  unsafe internal partial struct ql
  {
  }

  //  NativeCppClass
  unsafe internal partial struct qm
  {
  }

  //  NativeCppClass
  unsafe internal partial struct qn
  {
  }

  //  NativeCppClass
  unsafe internal partial struct qo
  {
  }

  //  NativeCppClass
  unsafe internal partial struct qw
  {
    public int x;
    public int y;
  }

  //  NativeCppClass
  unsafe internal partial struct tb
  {
    public int x;
    public int y;
  }

  //  NativeCppClass
  unsafe internal partial struct tc
  {
    public int x;
    public int y;
  }

  //  NativeCppClass
  unsafe internal partial struct td
  {
    public int x;
    public int y;
  }

  //  NativeCppClass
  unsafe internal partial struct te
  {
    public int x;
    public int y;
  }

  //  NativeCppClass
  unsafe internal partial struct tf
  {
    public int x;
    public int y;
  }

  //  NativeCppClass
  unsafe internal partial struct tg
  {
    public int x;
    public int y;
  }

  //  NativeCppClass
  unsafe internal partial struct th
  {
    public int x;
    public int y;
  }

  //  NativeCppClass
  unsafe internal partial struct ti
  {
    public int x;
    public int y;
  }

  //  NativeCppClass
  unsafe internal partial struct tj
  {
    public int x;
    public int y;
  }

  //  NativeCppClass
  unsafe internal partial struct tk
  {
    public int x;
    public int y;
  }

  //  NativeCppClass
  unsafe internal partial struct tl
  {
    public int x;
    public int y;
  }

  //  NativeCppClass
  unsafe internal partial struct tn
  {
    public int x;
    public int y;
  }

  //  NativeCppClass
  unsafe internal partial struct to
  {
    public int x;
    public int y;
  }

  //  NativeCppClass
  unsafe internal partial struct tp
  {
    public int x;
    public int y;
  }

  //  NativeCppClass
  unsafe internal partial struct tq
  {
    public int x;
    public int y;
  }

  //  NativeCppClass
  unsafe internal partial struct tr
  {
    public int x;
    public int y;
  }

  //  NativeCppClass
  unsafe internal partial struct ts
  {
    public int x;
    public int y;
  }

  //  NativeCppClass
  unsafe internal partial struct tt
  {
    public int x;
    public int y;
  }

  //  NativeCppClass
  unsafe internal partial struct tu
  {
    public int x;
    public int y;
  }

  //  NativeCppClass
  unsafe internal partial struct tv
  {
    public int x;
    public int y;
  }

  //  NativeCppClass
  unsafe internal partial struct tw
  {
    public int x;
    public int y;
  }

  //  NativeCppClass
  unsafe internal partial struct tx
  {
    public int x;
    public int y;
  }

  //  NativeCppClass
  unsafe internal partial struct ty
  {
    public int x;
    public int y;
  }

  //  NativeCppClass
  unsafe internal partial struct tz
  {
    public int x;
    public int y;
  }

  //  NativeCppClass
  unsafe internal partial struct ua
  {
    public int x;
    public int y;
  }

  //  NativeCppClass
  unsafe internal partial struct ub
  {
    public int x;
    public int y;
  }

  //  NativeCppClass
  unsafe internal partial struct uc
  {
    public int x;
    public int y;
  }

  //  NativeCppClass
  unsafe internal partial struct ud
  {
    public int x;
    public int y;
  }

  //  NativeCppClass
  unsafe internal partial struct ue
  {
    public int x;
    public int y;
  }

  //  NativeCppClass
  unsafe internal partial struct uf
  {
    public int x;
    public int y;
  }

  //  NativeCppClass
  unsafe internal partial struct ug
  {
    public int x;
    public int y;
  }

  //  NativeCppClass
  unsafe internal partial struct uh
  {
    public int x;
    public int y;
  }

  //  NativeCppClass
  unsafe internal partial struct ui
  {
    public int x;
    public int y;
  }

  //  NativeCppClass
  unsafe internal partial struct uj
  {
    public int x;
    public int y;
  }

  //  NativeCppClass
  unsafe internal partial struct uk
  {
    public int x;
    public int y;
  }

  //  NativeCppClass
  unsafe internal partial struct ul
  {
    public int x;
    public int y;
  }

  //  NativeCppClass
  unsafe internal partial struct um
  {
    public int x;
    public int y;
  }

  //  NativeCppClass
  unsafe internal partial struct un
  {
    public int x;
    public int y;
  }

  //  NativeCppClass
  unsafe internal partial struct uo
  {
    public int x;
    public int y;
  }

  //  NativeCppClass
  unsafe internal partial struct up
  {
    public int x;
    public int y;
  }

  //  NativeCppClass
  unsafe internal partial struct uq
  {
    public int x;
    public int y;
  }

  //  NativeCppClass
  unsafe internal partial struct ur
  {
    public int x;
    public int y;
  }

  //  NativeCppClass
  unsafe internal partial struct us
  {
    public int x;
    public int y;
  }

  //  NativeCppClass
  unsafe internal partial struct ut
  {
    public int x;
    public int y;
  }

  //  NativeCppClass
  unsafe internal partial struct uu
  {
    public int x;
    public int y;
  }

  //  NativeCppClass
  unsafe internal partial struct uv
  {
    public int x;
    public int y;
  }

  //  NativeCppClass
  unsafe internal partial struct uw
  {
    public int x;
    public int y;
  }

  //  NativeCppClass
  unsafe internal partial struct ux
  {
    public int x;
    public int y;
  }

  //  NativeCppClass
  unsafe internal partial struct uy
  {
    public int x;
    public int y;
  }

  //  NativeCppClass
  unsafe internal partial struct uz
  {
    public int x;
    public int y;
  }

  //  NativeCppClass
  unsafe internal partial struct va
  {
    public int x;
    public int y;
  }

  //  NativeCppClass
  unsafe internal partial struct vb
  {
    public int x;
    public int y;
  }

  //  NativeCppClass
  unsafe internal partial struct vc
  {
    public int x;
    public int y;
  }

  //  NativeCppClass
  unsafe internal partial struct vd
  {
    public int x;
    public int y;
  }

  //  NativeCppClass
  unsafe internal partial struct ve
  {
    public int x;
    public int y;
  }

  //  NativeCppClass
  unsafe internal partial struct vf
  {
    public int x;
    public int y;
  }

  //  NativeCppClass
  unsafe internal partial struct vg
  {
    public int x;
    public int y;
  }

  //  NativeCppClass
  unsafe internal partial struct vh
  {
    public int x;
    public int y;
  }

  //  NativeCppClass
  unsafe internal partial struct vi
  {
    public int x;
    public int y;
  }

  //  NativeCppClass
  unsafe internal partial struct vj
  {
    public int x;
    public int y;
  }

  //  NativeCppClass
  unsafe internal partial struct vk
  {
    public int x;
    public int y;
  }

  //  NativeCppClass
  unsafe internal partial struct vl
  {
    public int x;
    public int y;
  }

  //  NativeCppClass
  unsafe internal partial struct vm
  {
    public int x;
    public int y;
  }

  //  NativeCppClass
  unsafe internal partial struct vn
  {
    public int x;
    public int y;
  }

  //  NativeCppClass
  unsafe internal partial struct vo
  {
    public int x;
    public int y;
  }

  //  NativeCppClass
  unsafe internal partial struct vp
  {
    public int x;
    public int y;
  }

  //  NativeCppClass
  unsafe internal partial struct vq
  {
    public int x;
    public int y;
  }

  //  NativeCppClass
  unsafe internal partial struct vr
  {
    public int x;
    public int y;
  }

  //  NativeCppClass
  unsafe internal partial struct vs
  {
    public int x;
    public int y;
  }

  //  NativeCppClass
  unsafe internal partial struct vt
  {
    public int x;
    public int y;
  }

  //  NativeCppClass
  unsafe internal partial struct vu
  {
    public int x;
    public int y;
  }
}
