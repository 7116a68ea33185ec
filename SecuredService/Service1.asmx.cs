using System;
using System.Configuration;
using System.Data;
using System.Data.OleDb;
using System.IO;
using System.Security.Cryptography;
using System.Text;
using System.Web;
using System.Web.Services;
using System.Web.Services.Protocols;
using System.Xml;

namespace SecuredService
{
	/// <summary>
	/// session keys are sent back and forth between server and client
	/// It used to indicate that someone already attempted to authenticate
	/// with the server 
	/// </summary>
	public class Service1 : System.Web.Services.WebService
	{
		protected string	m_strWellKnownGuid;
		private byte[]		m_key;
		private byte[]		m_iv;

		public Service1()
		{
			InitializeComponent();

			m_strWellKnownGuid = "{33EEA85E-D343-4a6f-A8DC-293A3EBB4C31}";

			// the token's DES key and IV, shared with LoginServer, are settings in Web.config
			m_key = Convert.FromBase64String( ConfigurationSettings.AppSettings.Get( "DESKey" ) );

			m_iv = Convert.FromBase64String( ConfigurationSettings.AppSettings.Get( "DESIV" ) );
		}
		
		private void InitializeComponent()
		{
		}
	
		protected override void Dispose( bool disposing )
		{
		}
		
		/// <summary>
		/// get session token back from client and decrypt it
		///  - if our wellknown guid is present, we know that someone has previously
		///		come into this service with proper credentials
		///  - we retrieve the logged in user's name from the session token
		///  - we get the session token from the database, check for timeout and if not
		///		timed out, check that this is the same user who has been validated
		///  - if not timed out, we set the timeout parameter again and update the
		///		Login table
		/// </summary>
		/// <exception cref="System.Web.Services.Protocols.SoapException">
		/// exceptions if the wellknownguid is invalid, the session token is invalid,
		/// login has timed out, someone else is already logged in
		/// </exception>
		protected bool CheckSessionToken( string	strSessionToken )
		{
			byte[]	buffer = new byte[4096];

			byte[]	buff = Convert.FromBase64String( strSessionToken );
			buff.CopyTo( buffer, 0 );
			byte[]	decoded = new byte[4096];
			MemoryStream    mem = new MemoryStream( decoded );
			DES des = new DESCryptoServiceProvider();
			CryptoStream    cs = new CryptoStream( mem, des.CreateDecryptor( m_key, m_iv), CryptoStreamMode.Write );
			cs.Write( buffer, 0, buff.Length );
			cs.FlushFinalBlock();

			UTF8Encoding    encoder = new UTF8Encoding();

			string	strOut = encoder.GetString( decoded, (int)mem.Position/2, (int)mem.Position/2 );

			bool	bValid = false;

			if(encoder.GetString( decoded, 0, (int)mem.Position/2) == m_strWellKnownGuid)
			{
				DataSet	ds = new DataSet();
				string strConn = ConfigurationSettings.AppSettings.Get("ConnectionString");
				string	strSelect = "SELECT * FROM UserInfo WHERE token = ?";

				OleDbConnection	        myConnection = new OleDbConnection( strConn );
				OleDbCommand	        myCommand = new OleDbCommand( strSelect, myConnection );
				myCommand.Parameters.Add( new OleDbParameter( "token", strOut ) );
				OleDbDataAdapter        myAdapter = new OleDbDataAdapter( myCommand );

				myConnection.Open();

				try
				{
					myAdapter.Fill( ds, "UserInfo" );

					if(ds.Tables[0].Rows.Count == 0 || ds.Tables[0].Rows[0][0].ToString() == String.Empty)
					{
						throw new SoapException( "Invalid user, login denied", new XmlQualifiedName( "Client.AuthenticationError.UserUnknown" ) );
					}

					DateTime	TimeTicket = new DateTime( Convert.ToInt64( ds.Tables[0].Rows[0][4].ToString() ) );
					DateTime	TimeNow = DateTime.Now;

					//we need to check that each token is valid and not timed out, otherwise anyone can replicate
					//and use someone else's token
					//get timeout from the database only
					if(TimeTicket.CompareTo( TimeNow ) > 0)
					{
						bValid = true;

						//reset timeout parameter
						TimeNow = TimeNow.Add( new TimeSpan( 0, 0, 5, 0 ) );

						//token is valid, timeout the DB entry and update the DB
						ds.Tables[0].Rows[0][4] = TimeNow.Ticks.ToString();

						//update the Login table with the new timeout
						OleDbCommandBuilder myCommandBuilder = new OleDbCommandBuilder(myAdapter);
						myAdapter.Update( ds, "UserInfo" );
					}
					else
					{
						throw new SoapException( "Login timed out, please log in again", new XmlQualifiedName( "Client.AuthenticationError.LoginTimeout" ) );
					}
				}
				finally
				{
					//closed on every path, the refused ones too
					myConnection.Close();
				}
			}
			else
			{
				throw new SoapException( "Invalid user, login denied", new XmlQualifiedName( "Client.AuthenticationError.InvalidLoginToken" ) );
			}

			return bValid;
		}

		/// <summary>
		/// we check the session token first to decide whether this user is allowed
		/// to invoke this service's methods
		/// </summary>
		/// <exception cref="System.Web.Services.Protocols.SoapException">
		///exception raised in CheckSessionToken if the token is invalid or has timed out
		/// </exception>
		[WebMethod]
		public string GetServerTime(string strSessionToken)
		{
			//make sure authorized to invoke this web service
			if(!CheckSessionToken( strSessionToken ))
			{
				throw new SoapException( "You are not authorized to use this Web Service...", new XmlQualifiedName( "Client.AuthenticationError.UnauthorizedUser" ) );
			}
			
			return DateTime.Now.ToString();
		}
	}
}
