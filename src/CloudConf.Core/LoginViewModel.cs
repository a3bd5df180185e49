/*
 * Credentials object that CloudConfService.LogIn posts as the JSON request body.
 */
namespace CloudConf.Core
{
	public class LoginViewModel
	{
		public string Email { get; set; }
		public string Password { get; set; }
		public bool RememberMe { get; set; }
	}
}
