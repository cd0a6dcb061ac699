/*
 * Immutable result passed with scene manager events: a completion flag, an Error and optional
 * data.
 */
using Battlehub.RTSL.Interface;

namespace VALRARIX
{
	public class SceneManagerEventArgs
	{
		public bool IsCompleted
		{
			get;
			private set;
		}

		public Error Error
		{
			get;
			private set;
		}

		public object Data
		{
			get;
			private set;
		}

		public SceneManagerEventArgs(bool isCompleted, Error error = null, object data = null)
		{
			// A null error is replaced by Error.NoError, so Error is never null.
			if(error == null)
			{
				error = Error.NoError;
			}
			IsCompleted = isCompleted;
			Error = error;
			Data = data;
		}
	}
}
