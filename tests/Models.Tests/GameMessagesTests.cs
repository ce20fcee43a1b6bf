/*
 * Round-trips each game-side message through its bytes: a test builds a message from values, takes
 * its Content, builds a second message from those bytes and asserts that the decoded fields equal
 * the inputs. Nearby values are kept distinct (1.5f and 2.5f, 11 and 12, 1 to 4 and 10 to 50), so
 * a swapped or shifted field in the encoding would fail an assertion instead of passing by
 * coincidence. The three facts cover the character selection and map loading messages, the player
 * messages, and the creature messages.
 */
using System.Collections.Generic;
using Models.Messages.Game.CharacterSelection;
using Models.Messages.Game.GamePlay.Livings.Creatures.Movement;
using Models.Messages.Game.GamePlay.Livings.Creatures.Spawn;
using Models.Messages.Game.GamePlay.Livings.Players.Attacks;
using Models.Messages.Game.GamePlay.Livings.Players.Movement;
using Models.Messages.Game.GamePlay.Livings.Players.Spawn;
using Models.Messages.Game.Login;
using Models.World.Items.Weapons;
using Models.World.Livings.Creatures;
using Models.World.Livings.Players;
using Models.World.Maps;
using Models.World.Stats;
using Xunit;

namespace Models.Tests
{
    public class GameMessagesTests
    {
        /// <summary>
        /// Shared job whose id 2 is later expected as the listed character's JobId, so that value
        /// must come from the job and not from the character's own fields.
        /// </summary>
        private static readonly CharacterJob Archer = new CharacterJob(2, "Archer", new CharacterStats(100, 10, 5, 3));

        [Fact]
        public void CharacterSelectionMessagesReadBackTheirFields()
        {
            var jobs = new Dictionary<int, CharacterJob>
            {
                {1, new CharacterJob(1, "Warrior", new CharacterStats(150, 12, 4, 2))},
                {2, Archer}
            };
            // Encoded and decoded in one expression; the keys assertion expects both jobs back, in
            // the order 1 then 2.
            var jobsList = new JobsListMessage(new JobsListMessage(jobs).Content);
            Assert.Equal(new[] {1, 2}, jobsList.Jobs.Keys);
            Assert.Equal("Archer", jobsList.Jobs[2].Name);
            Assert.Equal(100, jobsList.Jobs[2].BaseCharacterStats.Health);
            // AttackSpeed is the fourth CharacterStats argument, so this covers the last stats
            // field as well as Health, the first.
            Assert.Equal(3, jobsList.Jobs[2].BaseCharacterStats.AttackSpeed);

            var robin = new Character(7, 42, 3, "Robin", Archer, new CharacterStats(20, 2, 1, 1));
            // Every weapon value differs (ids 5, 7, 9, character stats 1 to 4, weapon stats 10 to
            // 50), so each check on the full info message below can tell a field from its
            // neighbours.
            robin.Weapons.Add(new Weapon(5, 7, 9, new CharacterStats(1, 2, 3, 4), new WeaponStats(10, 20, 30, 40, 50)));
            var characters = new CharactersListMessage(new CharactersListMessage(new List<Character> {robin}).Content);
            // Assert.Single fails unless exactly one character comes back, and returns it; only
            // Id, Level, Name and JobId are checked for the list form.
            var listed = Assert.Single(characters.Characters);
            Assert.Equal(7, listed.Id);
            Assert.Equal(3, listed.Level);
            Assert.Equal("Robin", listed.Name);
            Assert.Equal(2, listed.JobId);

            Assert.Equal(7, new CharacterPickMessage(new CharacterPickMessage(7).Content).CharacterId);

            var creation = new CharacterCreationMessage(new CharacterCreationMessage(2, "Robin").Content);
            Assert.Equal(2, creation.JobId);
            Assert.Equal("Robin", creation.Name);

            // The response code enum has to survive the byte round trip as the same named value.
            var creationResponse = new CharacterCreationResponseMessage(new CharacterCreationResponseMessage(
                CharacterCreationResponseMessage.ResponseCode.NameAlreadyTaken).Content);
            Assert.Equal(CharacterCreationResponseMessage.ResponseCode.NameAlreadyTaken, creationResponse.Code);

            // The full info is expected to carry the character's own stats (Health 20, Damage 2),
            // not the job's base stats (100, 10), together with its weapon list.
            var full = new CharacterFullInfoMessage(new CharacterFullInfoMessage(robin).Content);
            Assert.Equal("Robin", full.BaseInfo.Name);
            Assert.Equal(2, full.BaseInfo.JobId);
            Assert.Equal(20, full.Stats.Health);
            Assert.Equal(2, full.Stats.Damage);
            var weapon = Assert.Single(full.Weapons);
            Assert.Equal(5, weapon.Id);
            Assert.Equal(7, weapon.CharacterId);
            Assert.Equal(9, weapon.TemplateId);
            Assert.Equal(10, weapon.WStats.MinDamage);
            Assert.Equal(20, weapon.WStats.MaxDamage);
            Assert.Equal(30, weapon.WStats.Range);
            Assert.Equal(40, weapon.WStats.AttackSpeed);
            Assert.Equal(50, weapon.WStats.ProjectileSpeed);
            Assert.Equal(1, weapon.CStats.Health);
            Assert.Equal(2, weapon.CStats.Damage);
            Assert.Equal(3, weapon.CStats.Speed);
            Assert.Equal(4, weapon.CStats.AttackSpeed);

            Assert.Equal(3, new LoadStaticMapMessage(new LoadStaticMapMessage(3).Content).MapId);
            // With no fields to compare, decoding is only required not to throw, and the empty
            // message is expected to encode to exactly 4 bytes.
            var loaded = new LoadedMapMessage();
            new LoadedMapMessage(loaded.Content);
            Assert.Equal(4, loaded.Content.Length);
        }

        [Fact]
        public void PlayerMessagesReadBackTheirFields()
        {
            // Comparing floats with Assert.Equal is exact here because 1.5f, 2.5f and the other
            // halves used are exactly representable in binary floating point.
            Assert.Equal(1.5f, new PlayerSpawnMessage(new PlayerSpawnMessage(new RealPosition(1.5f, 2.5f)).Content).Position.X);

            var other = new OtherPlayerSpawnMessage(new OtherPlayerSpawnMessage(
                new CharacterBaseInfo(7, 3, "Robin", 2), new RealPosition(1.5f, 2.5f)).Content);
            Assert.Equal("Robin", other.Info.Name);
            Assert.Equal(2, other.Info.JobId);
            Assert.Equal(2.5f, other.Position.Y);

            Assert.Equal(7, new PlayerDespawnMessage(new PlayerDespawnMessage(7).Content).CharacterId);

            // The direction (-1, 1) has a negative component, so the encoding must keep the sign
            // of each axis for the asserts to pass.
            var movement = new CharacterMovement(new CardinalDirection(-1, 1), new RealPosition(1.5f, 2.5f), 6);
            var start = new PlayerStartMovementMessage(new PlayerStartMovementMessage(movement).Content);
            Assert.Equal(-1, start.Movement.Direction.XDirection);
            Assert.Equal(1, start.Movement.Direction.YDirection);
            Assert.Equal(1.5f, start.Movement.StartPosition.X);
            Assert.Equal(6, start.Movement.Speed);
            // The other-player variant adds the moving character's id 7 to the same movement and
            // must still decode the movement's position and speed.
            var otherMovement = new OtherPlayerMovementMessage(new OtherPlayerMovementMessage(7, movement).Content);
            Assert.Equal(7, otherMovement.CharacterId);
            Assert.Equal(2.5f, otherMovement.Movement.StartPosition.Y);
            Assert.Equal(6, otherMovement.Movement.Speed);

            // Flip is passed as true, so a bool that came back at its default false would fail the
            // assertion below.
            var fire = new PlayerFireProjectileMessage(new PlayerFireProjectileMessage(
                5, new RealPosition(1.5f, 2.5f), new RealAngle(0.1f, 0.2f, 0.3f), true).Content);
            Assert.Equal(5, fire.WeaponId);
            Assert.Equal(2.5f, fire.Position.Y);
            Assert.Equal(0.3f, fire.Angle.Z);
            Assert.True(fire.Flip);
            var otherFire = new OtherPlayerFireProjectileMessage(new OtherPlayerFireProjectileMessage(
                7, 5, new RealPosition(1.5f, 2.5f), new RealAngle(0.1f, 0.2f, 0.3f), true).Content);
            Assert.Equal(7, otherFire.CharacterId);
            Assert.Equal(5, otherFire.WeaponId);
            Assert.Equal(1.5f, otherFire.Position.X);
            Assert.Equal(0.1f, otherFire.Angle.X);
            Assert.True(otherFire.Flip);

            // CreatureId 11 and SpawnId 12 differ, so swapping the two fields in the encoding
            // would fail.
            var hit = new PlayerProjectileHitMessage(new PlayerProjectileHitMessage(11, 12).Content);
            Assert.Equal(11, hit.CreatureId);
            Assert.Equal(12, hit.SpawnId);
        }

        [Fact]
        public void CreatureMessagesReadBackTheirFields()
        {
            // Per the asserts below, Health is the first CreatureStats argument (30) and
            // CollisionDamage the third (5).
            var template = new CreatureTemplate(4, "Slime", new CreatureStats(30, 2, 5));
            var spawn = new CreatureSpawnMessage(new CreatureSpawnMessage(
                new CreatureBaseInfo(11, 12, template), new RealPosition(1.5f, 2.5f)).Content);
            Assert.Equal(11, spawn.Creature.Id);
            Assert.Equal(12, spawn.Creature.SpawnId);
            Assert.Equal("Slime", spawn.Creature.Template.Name);
            Assert.Equal(30, spawn.Creature.Template.Stats.Health);
            Assert.Equal(5, spawn.Creature.Template.Stats.CollisionDamage);
            Assert.Equal(2.5f, spawn.Position.Y);

            Assert.Equal(11, new CreatureDespawnMessage(new CreatureDespawnMessage(11).Content).CreatureId);

            // Direction (1, -1) puts the negative component on Y, the reverse of the player
            // movement test; Speed 3 and Duration 800 are the last two CreatureAction arguments.
            var action = new CreatureActionMessage(new CreatureActionMessage(11, new CreatureAction(
                new RealPosition(1.5f, 2.5f), new CardinalDirection(1, -1), 3, 800)).Content);
            Assert.Equal(11, action.CreatureId);
            Assert.Equal(1.5f, action.Action.StartPosition.X);
            Assert.Equal(-1, action.Action.Direction.YDirection);
            Assert.Equal(3, action.Action.Speed);
            Assert.Equal(800, action.Action.Duration);
        }
    }
}
