/*
 * Provides a SOAP web method that checks a username and password against the UserInfo table
 * through OleDb. On a match, it stores a fresh GUID session token and a five-minute expiry in that
 * row. It then returns the token encrypted with DES. The constructor must load the key and IV
 * before EncryptToken runs.
 */
using System;
using System.ComponentModel;
using System.Data;
using System.Data.OleDb;
using System.Diagnostics;
using System.Text;
using System.IO;
using System.Security.Cryptography;
using System.Web;
using System.Web.Services;
using System.Web.Services.Protocols;
using System.Xml;

namespace LoginServer
{
	/// <summary>
	/// Summary description for Service1.
	/// </summary>
	public class Service1 : System.Web.Services.WebService
{
	public Service1()
	{
		//CODEGEN: This call is required by the ASP.NET Web Services Designer
		InitializeComponent();
		
		// This fixed prefix goes in front of every session token before encryption, so a decrypted
		// token always begins with it.
		m_strWellKnownGuid = "{33EEA85E-D343-4a6f-A8DC-293A3EBB4C31}";

		// the token's DES key and IV, shared with SecuredService, are settings in Web.config
		m_key = Convert.FromBase64String(System.Configuration.ConfigurationSettings.AppSettings["DESKey"]);
		m_iv = Convert.FromBase64String(System.Configuration.ConfigurationSettings.AppSettings["DESIV"]);
	}

	#region Component Designer generated code

	private void InitializeComponent()
	{
	}

	/// <summary>
	/// Clean up any resources being used.
	/// </summary>
	protected override void Dispose( bool disposing )
	{
	}
	#endregion

	protected string m_strWellKnownGuid;
	private Byte[] m_key;
	private Byte[] m_iv;

	protected string GetNewSessionToken()
	{
		Guid guid = Guid.NewGuid();

		// Braces around the default hyphenated form give 38 characters.
		return "{" + guid.ToString() + "}";
	}

	protected string EncryptToken( string strGuid)
	{
		// Two braced GUIDs of 38 characters each make 76 characters of plaintext.
		string input = m_strWellKnownGuid + strGuid;
		
		UTF8Encoding encoding=new UTF8Encoding();
		
		Byte[] inputbytes = new Byte [4096];

		encoding.GetBytes (input).CopyTo(inputbytes, 0);

		// The ciphertext is written into this fixed buffer. After FlushFinalBlock, the stream
		// position tells how many bytes are real; with padding, 76 bytes become 80.
		Byte[] bytes = new Byte [4096];
		MemoryStream memStream = new MemoryStream(bytes);
		using (DES des =new DESCryptoServiceProvider())
		using (CryptoStream encStream = new CryptoStream( memStream, des.CreateEncryptor(m_key, m_iv), CryptoStreamMode.Write ))
		{
			encStream.Write(inputbytes, 0, input.Length);
			encStream.FlushFinalBlock();

			Debug.WriteLine(Convert.ToString(memStream.Position));

			// Only the written part is encoded, so 80 bytes give 108 Base64 characters.
			return Convert.ToBase64String(bytes, 0, (int) memStream.Position);
		}
	}

	[WebMethod]
	public string Login(string strUsername, string strPassword)
	{
		if (strUsername.Length == 0)
			throw new SoapException("Invalid username provided",
					new XmlQualifiedName("Client.InvalidParameter.EmptyUsername"));
		else if (strPassword.Length == 0)
			throw new SoapException("Invalid password provided",
					new XmlQualifiedName("Client.InvalidParameter.EmptyPassword"));

		DataSet ds = new DataSet();

		string connString = System.Configuration.ConfigurationSettings.AppSettings["ConnectionString"];

		// OleDb binds the ? placeholders by position, so the order of the parameters added below
		// must match.
		string sql = "SELECT * FROM UserInfo WHERE username = ? AND password = ?";

		OleDbConnection conn = new OleDbConnection(connString);

		OleDbCommand cmd = new OleDbCommand(sql, conn);
		cmd.Parameters.AddWithValue("@username", strUsername);
		cmd.Parameters.AddWithValue("@password", strPassword);
		OleDbDataAdapter da = new OleDbDataAdapter(cmd);

		conn.Open();

		try
		{
			da.Fill(ds, "UserInfo");

			// Only the first returned row is used; an empty first column also counts as a denial.
			if (ds.Tables[0].Rows.Count == 0 || ds.Tables[0].Rows[0][0].ToString() == string.Empty)
				throw new SoapException("Invalid user, login denied",
					new XmlQualifiedName("Client.InvalidUser.UserUnknown"));
			
			// create a session key and update 'SQLUserInfo'
			string strGuid = GetNewSessionToken();

			// set new token
			ds.Tables[0].Rows[0][3] = strGuid;
			string strReturnToken = EncryptToken(strGuid);

			// set lease time to 5 min
			DateTime t = DateTime.Now;
			// The TimeSpan arguments give 5 minutes. The expiry is stored as local-time ticks in
			// column 4.
			t = t.Add(new TimeSpan(0, 0, 5, 0, 0));
			ds.Tables[0].Rows[0][4] = t.Ticks.ToString();

			// save it
			OleDbCommandBuilder builder = new OleDbCommandBuilder(da);
			// The command builder supplies the UPDATE for the adapter from the SELECT.
			da.Update(ds, "UserInfo");

			// return it
			return strReturnToken;
		}
		finally
		{
			// close database connection, also when the login is denied
			conn.Close();
		}
	}

}
}
