/*
 * Round-trips the login-server and login-to-game messages: each is built from values, its Content
 * bytes are fed to the byte constructor of the same type, and the decoded fields are compared with
 * the inputs. The first fact covers login, registration and their response codes. The second
 * covers the game server list and pick, and the messages that carry an authorization key and
 * account id between servers and client.
 */
using System.Collections.Generic;
using Models.Messages.Game.Login;
using Models.Messages.Login.GameServerSelection;
using Models.Messages.Login.Login;
using Models.Messages.Login.Registration;
using Models.Messages.LoginGame;
using Models.World.Login;
using Xunit;

namespace Models.Tests
{
    public class LoginMessagesTests
    {
        [Fact]
        public void LoginAndRegistrationMessagesReadBackTheirFields()
        {
            var login = new LoginMessage(new LoginMessage("alice", "secret").Content);
            Assert.Equal("alice", login.Login);
            Assert.Equal("secret", login.Password);

            var loginResponse = new LoginResponseMessage(
                new LoginResponseMessage(LoginResponseMessage.ResponseCode.BannedAccount).Content);
            Assert.Equal(LoginResponseMessage.ResponseCode.BannedAccount, loginResponse.Code);

            // Four string fields with four different values, so any reordering of strings in the
            // encoding would show up as a mismatch.
            var registration = new RegistrationMessage(
                new RegistrationMessage("alice", "Al", "secret", "alice@example.org").Content);
            Assert.Equal("alice", registration.Login);
            Assert.Equal("Al", registration.Pseudo);
            Assert.Equal("secret", registration.Password);
            Assert.Equal("alice@example.org", registration.Email);

            var registrationResponse = new RegistrationResponseMessage(
                new RegistrationResponseMessage(RegistrationResponseMessage.ResponseCode.InvalidEmail).Content);
            Assert.Equal(RegistrationResponseMessage.ResponseCode.InvalidEmail, registrationResponse.Code);
        }

        [Fact]
        public void GameServerSelectionAndAuthorizationMessagesReadBackTheirFields()
        {
            // Every field differs between the two servers; fully checking index 1 and the name at
            // index 0 confirms both the values and the list order survive.
            var servers = new List<GameServerInfo>
            {
                new GameServerInfo(1, "First", "127.0.0.1", 4001),
                new GameServerInfo(2, "Second", "127.0.0.2", 4002)
            };
            var list = new GameServerListMessage(new GameServerListMessage(servers).Content);
            Assert.Equal(2, list.Servers.Count);
            Assert.Equal(2, list.Servers[1].ServerId);
            Assert.Equal("Second", list.Servers[1].Name);
            Assert.Equal("127.0.0.2", list.Servers[1].Ip);
            Assert.Equal(4002, list.Servers[1].Port);
            Assert.Equal("First", list.Servers[0].Name);

            Assert.Equal(2, new PickGameServerMessage(new PickGameServerMessage(2).Content).ServerId);

            // Assert.Equal compares byte arrays element by element in xUnit, so the decoded key
            // only has to hold the same three bytes, not be the same array.
            var key = new byte[] {9, 8, 7};
            // The same id, key and account id are reused for the three key-carrying messages, so
            // each one is checked against identical inputs.
            var authorization = new AuthorizationKeyMessage(new AuthorizationKeyMessage(3, key, 42).Content);
            Assert.Equal(key, authorization.Key);
            Assert.Equal(42, authorization.AccountId);

            var info = new GameServerInfoMessage(new GameServerInfoMessage(2, "Second", "127.0.0.2", 4002).Content);
            Assert.Equal(2, info.ServerId);
            Assert.Equal("Second", info.Name);
            Assert.Equal("127.0.0.2", info.Ip);
            Assert.Equal(4002, info.Port);

            var gameKey = new GameServerAuthorizationKeyMessage(
                new GameServerAuthorizationKeyMessage(3, key, 42).Content);
            Assert.Equal(key, gameKey.Key);
            Assert.Equal(42, gameKey.AccountId);

            // A confirmation carries both a response code and the account id it refers to, and
            // both must decode back.
            var confirmation = new GameServerAuthorizationKeyConfirmationMessage(
                new GameServerAuthorizationKeyConfirmationMessage(
                    GameServerAuthorizationKeyConfirmationMessage.ResponseCode.Nok, 42).Content);
            Assert.Equal(GameServerAuthorizationKeyConfirmationMessage.ResponseCode.Nok, confirmation.Code);
            Assert.Equal(42, confirmation.AccountId);

            var connect = new GameServerConnectMessage(new GameServerConnectMessage(3, key, 42).Content);
            Assert.Equal(key, connect.Key);
            Assert.Equal(42, connect.AccountId);
        }
    }
}
