/*
 * Chooses between two sideways candidates for a target. The one nearer in X wins. At equal X
 * distance, a candidate in the target's row wins, then one above the target beats one below it,
 * and finally the one vertically nearer to the target wins.
 */
namespace LibCsServices.KeyboardNavigation.DirectionalNavigation
{
	internal class VerticalOrderResolver : IVerticalOrderResolver
	{
		public IDirectionalNavigationItem CalculateVerticalCandidate(IDirectionalNavigationItem Target,
			IDirectionalNavigationItem Candidate, IDirectionalNavigationItem Result)
		{
			if (Candidate.CloserByXTo(Target).Than(Result))
			{
				return Candidate;
			}

			if (Result.CloserByXTo(Target).Than(Candidate))
			{
				return Result;
			}

			if (Result.SameRow(Target))
			{
				return Result;
			}

			if (Candidate.SameRow(Target))
			{
				return Candidate;
			}

			// Here Candidate is below the target and not in its row. Result wins if it is above
			// the target, or if both are below and Result is higher.
			if (Candidate.Under(Target))
			{
				if (Result.Above(Target))
				{
					return Result;
				}

				if (Result.Above(Candidate))
				{
					return Result;
				}

				return Candidate;
			}

			if (Result.Under(Target))
			{
				return Candidate;
			}

			if (Result.Under(Candidate))
			{
				return Result;
			}

			return Candidate;
		}

		private static IDirectionalNavigationItem Lowest(IDirectionalNavigationItem Item1, IDirectionalNavigationItem Item2)
		{
			if (Item1.Y > Item2.Y)
			{
				return Item1;
			}
			else
			{
				return Item2;
			}
		}


		private static IDirectionalNavigationItem Upper(IDirectionalNavigationItem Item1, IDirectionalNavigationItem Item2)
		{
			if (Item1.Y < Item2.Y)
			{
				return Item1;
			}
			else
			{
				return Item2;
			}
		}
	}
}
