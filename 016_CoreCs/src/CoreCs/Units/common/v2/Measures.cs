namespace CoreCs.Units.common.v2
{
	public enum Measures
	{
		Undefined = 0,

		AmountUnit,
		WeightAmount,
		
		VolumeLiter,
		VolumeCubicMeter,
		
		Meter,
		CentiMeter,

		CelsiusDegree,
		
		Kilogram,
		KilogramPerLiter,
		KilogramPerCubicMeter,
		
		PressureMeasure,
		
		Percent,
		
		TimeHours,
		
		Bonus,
		
		RusRub,
		BelRub,
		KazTenge,
		Jpy,
		Gbp,
		Euro,
		Usd,
		KirgizSom,
		TadjSomoni,
		MongTughrik,
		UzbekSum2,
		UzbekSum0,
		GruzinLari,
		Naira2,
		Naira0,
		PhilippinePeso,
		PakistaniRupee,
		GhanaianCedi,
		TanzanianShilling,
		WestAfricanFranc
	}
}
