using System;
using Catel;
using CoreCli.Log;
using CoreCs.BaseTypes;
using GkLogViewTypesLib.Models.DataSource;

namespace GkLogViewTypesLib.Models.LogViewManager
{
	public struct Record : IRecord
	{
		public Record(ISourcer Sourcer, uint Number, TLogLevel Level, DateTime Time, string Message)
			: this()
		{
			Argument.IsNotNull("Sourcer", Sourcer);

			this.Number = Number;
			this.Level = Level;
			this.Sourcer = Sourcer;
			this.Time = Time;
			this.Message = Message;
		}
		public Id<CLogSupplier> LogSupplierId
		{
			get { return Sourcer.LogSupplierId; }
		}
		public uint Number { get; private set; }
		public TLogLevel Level { get; private set; }
		public ISourcer Sourcer { get; private set; }
		public DateTime Time { get; private set; }
		public string Message { get; private set; }

		public bool Equals(IRecord Other)
		{
			if (Number != Other.Number)
				return false;

			if (!LogSupplierId.Equals(Other.LogSupplierId))
				return false;

			return true;
		}

		public override bool Equals(object Obj)
		{
			if (ReferenceEquals(null, Obj))
				return false;
			return Obj is IRecord && Equals((IRecord)Obj);
		}

		public override int GetHashCode()
		{
			return (int)(Number ^ LogSupplierId.GetValue());
		}

		public int CompareTo(IRecord Rhs)
		{
			if( Time == Rhs.Time )
			{
				// если поля времени совпадают, сравним уникальные идентификаторы записей
				// они будут совпадать только если данные получены из одного лог-файла
				// в игровой действительности они в лог-файлах совпадать не могут
				// для совпадения нужно, чтобы части лог-файлов были получены с разных игровых серверов и объеденены
				// причём необходимо, чтобы порядковые номера записей в этих логах совпадали (это технически возможно)
				if( LogSupplierId == Rhs.LogSupplierId )
				{
					if( Number == Rhs.Number )
						return 0;
					return Number > Rhs.Number ? 1 : -1; // если номера сообщений не совпали, то возвращаем результат сравнения номеров сообщений
				}

				// если же идентификаторы логов не совпали, возвращаем результат сравнения идентфикаторов логов
				return LogSupplierId.GetValue() > Rhs.LogSupplierId.GetValue() ? 1 : - 1;
			}

			// если время записи не становится меньше или равно времени которым датировано другое сообщение, то оно заведомо больше младшего в паре
			return Time > Rhs.Time ? 1 : -1;
		}

		public override string ToString()
		{
			return string.Format("Id:{1}, Num:{2}, Time: {0}", Time, LogSupplierId, Number);
		}

	}
}
