/*
 * Launches an external database service process and talks to it over a named pipe. DBServiceClient
 * starts the process from the streaming assets folder, waits for DBClient to connect, then
 * registers the client with IOC for other code to resolve. DBClient writes each request as a
 * Message and reads one reply under a single lock, and it rethrows a reply flagged with an error
 * as DBClientException. Connect must succeed before any Send, because the writer and reader are
 * only created there. ExecuteQuery and ExecuteNonQuery do not use the pipe; they go straight to
 * SqlExpressClientImpl.
 */
using System;
using System.Collections.Generic;
using System.IO.Pipes;
using System.Threading;
using System.Threading.Tasks;
using DBService.Objects;
using System.Diagnostics;
using Battlehub.RTCommon;
using static VALRARIX.SqlExpressClient;
using UnityEngine;

namespace VALRARIX
{
	/// <summary>
	/// Thrown by DBClient when the service does not signal readiness in time, or when a reply
	/// carries an error.
	/// </summary>
	[Serializable]
	public  class DBClientException : Exception
	{
		public DBClientException()
		{
		}

		public DBClientException(string message)
			: base(message)
		{
		}

		public DBClientException(string message, Exception inner)
			: base(message, inner)
		{
		}

		protected DBClientException(
			System.Runtime.Serialization.SerializationInfo info,
			System.Runtime.Serialization.StreamingContext context)
			: base(info, context)
		{
		}
	}



	public class DBClient : IDBClient, IDisposable
	{
		private readonly object m_syncRoot = new object();
		private NamedPipeClientStream m_pipe;
		private PipeStreamWriter<Message> m_writer;
		private PipeStreamReader<Message> m_reader;
		private bool m_disposed;
		    /// <summary>
		    /// Named event set by the service process once it is ready; it is created only in
		    /// StartServerProcess, so Connect on Windows needs that call to have run first.
		    /// </summary>
		    private EventWaitHandle m_ewh;

		public DBClient(string pipeName = "DBService_DefaultPipe")
		{
			m_pipe = new NamedPipeClientStream(".", pipeName, PipeDirection.InOut);
		}

		public void StartServerProcess(bool hide, string fileName)
		{
			// AutoReset, so one signal releases one wait; it is created before the process starts,
			// so the event already exists when the service sets it.
			m_ewh = new EventWaitHandle(false, EventResetMode.AutoReset, "DBService_Ready");
			Process process = new Process();
			process.StartInfo.FileName = fileName;

			// CreateNoWindow and output redirection only take effect when UseShellExecute is
			// false.
			if (hide)
			{
				process.StartInfo.RedirectStandardOutput = true;
				process.StartInfo.UseShellExecute = false;
				process.StartInfo.CreateNoWindow = true;
			}

			process.Start();
		}

		/// <summary>
		/// Releases the pipe and the ready event once; later calls do nothing because m_disposed is
		/// set.
		/// </summary>
		protected virtual void Dispose(bool disposing)
		{
			if (!m_disposed)
			{
				if (disposing)
				{
					if (m_pipe != null)
					{
						m_pipe.Dispose();
					}
					if (m_ewh != null)
					{
						m_ewh.Dispose();
					}
				}

				m_disposed = true;
			}
		}

		public void Dispose()
		{
			Dispose(true);
			GC.SuppressFinalize(this);
		}

		private void Connect()
		{
			// Waits up to 10 seconds for the ready signal. On timeout a DBClientException is
			// thrown.
			// Mono keeps named events inside one process, so there the pipe's own Connect timeout
			// waits for the service instead.
			if (Environment.OSVersion.Platform != PlatformID.Win32NT || m_ewh.WaitOne(10 /*seconds*/ * 1000))
			{
				lock (m_syncRoot)
				{
					UnityEngine.Debug.Log("Connecting to pipe");
					// Throws TimeoutException if the pipe server does not accept within 15
					// seconds.
					m_pipe.Connect(15 * 1000);//15 seconds
					UnityEngine.Debug.Log("Connected");
					// Send relies on both the writer and the reader being set here, on the one
					// shared pipe.
					m_writer = new PipeStreamWriter<Message>(m_pipe);
					m_reader = new PipeStreamReader<Message>(m_pipe);
				}
			}
			else
			{
				throw new DBClientException("DBService did not signal readiness in time.");
			}
		}

		private Message Send(Message message)
		{
			// Holding the lock across both the write and the read pairs each reply with its own
			// request when several Task.Run calls send at once.
			lock (m_syncRoot)
			{
				m_writer.WriteObject(message);
				// Mono has no pipe drain (PlatformNotSupportedException); its writes are already flushed
				if (Environment.OSVersion.Platform == PlatformID.Win32NT)
					m_pipe.WaitForPipeDrain();
				message = m_reader.ReadObject();
			}
			if (message.HasError)
			{
				// The service's exception travels in the reply payload and becomes the
				// InnerException of the thrown DBClientException.
				Exception ex = message.Get<Exception>();

				throw new DBClientException(ex.Message, ex);
			}
			return message;
		}

		/// <summary>
		/// Runs the blocking Connect on a thread pool thread, so a timeout or DBClientException
		/// surfaces as a faulted task.
		/// </summary>
		public Task ConnectAsync()
		{
			return Task.Run(() => { Connect(); });
		}

		public void Close()
		{
			lock (m_syncRoot)
			{
				m_pipe.Close();
			}
		}

		/// <summary>
		/// Each async call runs Send on the thread pool and returns the raw reply Message.
		/// </summary>
		public Task<Message> OpenDbConnectionAsync(string connectionString)
		{
			return Task.Run(() => Send(new Message(MessageType.OpenDbConnection, connectionString)));
		}

		public Task<Message> CloseDbConnectionAsync()
		{
			return Task.Run(() => Send(new Message(MessageType.CloseDbConnection)));
		}

		public Task<Message> ExecuteNonQueryAsync(string query)
		{
			return Task.Run(() => Send(new Message(MessageType.ExecuteNonQuery, query)));
		}

		public Task<Message> ExecuteScalarAsync(string query)
		{
			return Task.Run(() => Send(new Message(MessageType.ExecuteScalar, query)));
		}

		public Task<Message> ExecuteQueryAsync(string query)
		{
			return Task.Run(() => Send(new Message(MessageType.ExecuteQuery, query)));
		}



		/// <summary>
		/// Each call creates a new SqlExpressClientImpl.
		/// </summary>
		public List<object> ExecuteQuery(string query)
		{
			var client = new SqlExpressClientImpl();
			return client.ExecuteQuery(query);
		}
		public void ExecuteNonQuery(string query)
		{
			var client = new SqlExpressClientImpl();
			client.ExecuteNonQuery(query);
		}
	}







	/// <summary>
	/// Order -100 makes Start run before scripts with the default order, so the service launch
	/// begins early.
	/// </summary>
	[DefaultExecutionOrder(-100)]
    public class DBServiceClient : MonoBehaviour
    {
        [SerializeField]
        private string m_serviceName = "DBService/DBService.exe";
        [SerializeField]
        private bool m_hide = true;

        private DBClient m_dbClient;

        private async void Start()
        {
            m_dbClient = new DBClient();
            // With the default settings this is streamingAssetsPath + "/DBService/DBService.exe".
            m_dbClient.StartServerProcess(m_hide, Application.streamingAssetsPath + "/" + m_serviceName);
            // If connecting throws, the registration below is skipped, but m_dbClient is already
            // set, so OnDestroy still disposes it.
            await m_dbClient.ConnectAsync();

            IOC.Register<IDBClient>(m_dbClient);
        }

        private void OnDestroy()
        {
            if (m_dbClient != null)
            {
                IOC.Unregister<IDBClient>(m_dbClient);
                m_dbClient.Dispose();
            }  
        }
    }
}
