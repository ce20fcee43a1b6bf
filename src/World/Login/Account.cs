/*
 * An account's login data plus its characters, keyed by character id.
 */
using System.Collections.Generic;
using Models.World.Livings.Players;

namespace Models.World.Login
{
    public class Account
    {
        public readonly int Id;
        public readonly string Login;
        public readonly string Pseudo;
        public readonly string Password;
        public readonly string Email;

        public readonly Dictionary<int, Character> Characters = new Dictionary<int, Character>();

        public Account(int id, string login, string pseudo, string password, string email)
        {
            Id = id;
            Login = login;
            Pseudo = pseudo;
            Password = password;
            Email = email;
        }

        /// <summary>
        /// Uses the character's own Id as the key, so adding a second character whose Id is already
        /// present throws an ArgumentException.
        /// </summary>
        public void AddCharacter(Character c)
        {
            Characters.Add(c.Id, c);
        }
    }
}
