/*
 * Holds a user id and user name that are set once in the constructor, exposed as an observable
 * object with private setters.
 */
using ObraLix.Models.Pos.Shift;
using LibCommonCs.Observable;
using CoreCs.BaseTypes;

namespace ObraLixImpl.Models.Pos.Shift.impl
{
	internal class ClosedShiftUser : ObservableObject, IClosedShiftUser
	{
		public ClosedShiftUser(Id<CUser> UserId, string UserName)
		{
			this.UserId = UserId;
			this.UserName = UserName;
		}

		public Id<CUser> UserId { get; private set; }
		public string UserName { get; private set; }
	}
}
