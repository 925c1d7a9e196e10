/*
 * SQLite row for a user's credentials, bearer token and token expiry. ID is auto-incremented, and
 * AccountRemote reads the Token of the first stored row.
 */
using System;

using SQLite.Net.Attributes;

namespace Lagartas.Mobile.Models
{
    public class Usuario : BaseModel
	{
		[PrimaryKey]
		[AutoIncrement]
		public long ID { get; set; }

		public string Email { get; set; }

		public string PasswordHash { get; set; }

		public string Token { get; set; }

		public DateTimeOffset TokenExpirationTime { get; set; }

		public string UserName { get; set; }

		public int PessoaID { get; set; }
    }
}
