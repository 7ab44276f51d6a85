/*
 * Implements the admin contract's image lookup by appending the URI-escaped moniker and a .jpg
 * suffix to a fixed base address.
 */
using System;
using FTM.Services.Wcf;

namespace AdminServiceExample
{
	public class AdminService : IAdminService
	{
		#region Methods

		public string GetImageURL(string moniker)
		{
			return "https://images.genealogy.example/records/" + Uri.EscapeDataString(moniker) + ".jpg";
		}

		public void UpdateRepository()
		{
		}

		#endregion
	}
}
