/*
 * Checks that an account stores each added character under that character's id, so the same object
 * comes back from Characters, and that it refuses a second character whose id is already taken.
 */
using System;
using Models.World.Livings.Players;
using Models.World.Login;
using Models.World.Stats;
using Xunit;

namespace Models.Tests
{
    public class AccountTests
    {
        [Fact]
        public void AddCharacterKeysByIdAndRefusesASecondWithTheSameId()
        {
            var job = new CharacterJob(2, "Archer", new CharacterStats(100, 10, 5, 3));
            var account = new Account(42, "alice", "Al", "secret", "alice@example.org");
            var robin = new Character(7, 42, 3, "Robin", job, new CharacterStats(20, 2, 1, 1));

            account.AddCharacter(robin);

            Assert.Same(robin, account.Characters[7]);
            // Marian reuses id 7, so the test expects an ArgumentException rather than Robin being
            // silently replaced.
            Assert.Throws<ArgumentException>(() =>
                account.AddCharacter(new Character(7, 42, 1, "Marian", job, new CharacterStats(20, 2, 1, 1))));
        }
    }
}
