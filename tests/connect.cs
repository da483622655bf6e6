/*
 * Passes with exit code 0 only if a good login succeeds and a wrong password then raises
 * AuthenticationException.
 */
#:project ../src
using MailKit.Security;
using Provider.Ziggo;

var provider = new ZiggoEmailProvider("localhost", 1143);
await provider.ConnectAsync(new("testuser", "testpass"));
try
{
    await provider.ConnectAsync(new("testuser", "wrong"));
}
catch (AuthenticationException)
{
    return 0;
}
return 1;
