using System;
using System.Runtime.InteropServices;  // DllImport

using CoreCli.GkInterProcess;



namespace CoreCli.GkInterProcess.impl
{
	/// <summary>
	///	Интерфейс пользовательского сообщения взаимодействия внутри ПК.
	///
	/// * Общие положения
	///		Любое пользовательское сообщение внутренней коммуникации должно реализовать этот интерфейс.
	/// </summary>			  
	abstract unsafe public class CGkMessageCli : IGkMessage
	{
		//	----------------- Ctor Dtor ----------------

		// \brief Конструктор.
		public CGkMessageCli()
		{
		}

		//	----------------- IGkMessage ----------------

		/// <summary>
		/// \brief Возвращает идентификатор вида сообщения.
		/// </summary>		  			  
		virtual public
    	Int32 GetMessageKindId()
		{
		  return m_MessageKind;
		}

		/// <summary>
		/// \brief Возвращает тело сообщения.
		/// </summary>		  			  
		virtual public IGkMessageBody GetMessageBody()
		{
		  return m_MessageBody;
		}

    public void SetMessageBody(IGkMessageBody MessageBody)
    {
      m_MessageBody = MessageBody;
    }

    public void SetMessageKindId(Int32 MessageKind)
    {
      m_MessageKind = MessageKind;
    }

    //	----------------- Fields ----------------
    Int32 m_MessageKind;
    IGkMessageBody m_MessageBody;
	}

}
