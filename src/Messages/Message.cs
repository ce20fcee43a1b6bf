/*
 * Base for every network message. To send, a subclass writes its fields through ContentWriter and
 * calls Pack, which produces a four-byte header and the content bytes. To receive, a subclass is
 * built from content bytes and reads its fields through ContentReader. Each instance uses only one
 * of the two constructors, so it has either a writer or a reader, never both. Header and Content
 * are set only by Pack. The protected Write and Read helpers encode shared game types field by
 * field in fixed orders. Every read must mirror its write exactly, because nothing in the bytes
 * marks where a field starts.
 */
using System;
using System.Collections.Generic;
using System.IO;
using Models.World.Items.Weapons;
using Models.World.Livings.Creatures;
using Models.World.Livings.Players;
using Models.World.Maps;
using Models.World.Stats;

namespace Models.Messages
{
    public abstract class Message
    {
        /// <summary>
        /// The header is two bytes of id followed by two bytes of content length.
        /// </summary>
        public const int HeaderSize = 4;
        /// <summary>
        /// This is only the starting capacity; the MemoryStream grows past it as content is
        /// written.
        /// </summary>
        private const int InitialBufferSize = 1024;
        /// <summary>
        /// Holds the bytes being written when sending, or the received content being read.
        /// </summary>
        private readonly MemoryStream _contentBuffer;
        private ushort _id;
        protected BinaryWriter ContentWriter { get; }
        public byte[] Content { get; private set; }
        public byte[] Header { get; private set; }

        /// <summary>
        /// Sending constructor: no ContentReader is created, so the Read helpers cannot be used on
        /// this instance.
        /// </summary>
        protected Message(ushort id)
        {
            _id = id;
            _contentBuffer = new MemoryStream(InitialBufferSize);
            ContentWriter = new BinaryWriter(_contentBuffer);
        }

        /// <summary>
        /// Must run after the last write, since Header and Content are null until then. The header
        /// holds the id and then the content length, each as a little-endian ushort. For a
        /// LoginMessage with login "bob" and password "pw", the content is 1+3+1+2 = 7 bytes and
        /// the header is 01 00 07 00.
        /// </summary>
        protected void Pack()
        {
            var buffer = new MemoryStream(HeaderSize);
            var headerWriter = new BinaryWriter(buffer);

            Content = _contentBuffer.ToArray();
            headerWriter.Write(_id);
            // The length field is two bytes, so it covers content of 0 to 65535 bytes.
            headerWriter.Write((ushort) Content.Length);

            Header = buffer.ToArray();
        }

        protected BinaryReader ContentReader { get; }

        /// <summary>
        /// Receiving constructor: content is the message body without its header. ContentWriter
        /// stays null here, and Header and Content stay null because Pack is not called.
        /// </summary>
        protected Message(byte[] content)
        {
            _contentBuffer = new MemoryStream(content);
            ContentReader = new BinaryReader(_contentBuffer);
        }

        /// <summary>
        /// Writes health, damage, speed and attack speed as four ints, 16 bytes in all. The Id
        /// field of CharacterStats is not sent.
        /// </summary>
        protected void WriteCharacterStats(CharacterStats stats)
        {
            ContentWriter.Write(stats.Health);
            ContentWriter.Write(stats.Damage);
            ContentWriter.Write(stats.Speed);
            ContentWriter.Write(stats.AttackSpeed);
        }

        /// <summary>
        /// Uses the four-argument constructor, so Id on the result is 0.
        /// </summary>
        protected CharacterStats ReadCharacterStats()
        {
            var health = ContentReader.ReadInt32();
            var damage = ContentReader.ReadInt32();
            var speed = ContentReader.ReadInt32();
            var attackSpeed = ContentReader.ReadInt32();
            return new CharacterStats(health, damage, speed, attackSpeed);
        }

        /// <summary>
        /// Takes full Character objects but writes only their base fields through the Character
        /// overload. ReadCharacterBaseInfoList on the receiving side therefore yields
        /// CharacterBaseInfo objects.
        /// </summary>
        protected void WriteCharacterBaseInfoList(List<Character> characters)
        {
            ContentWriter.Write(characters.Count);
            foreach (var character in characters)
                WriteCharacterBaseInfo(character);
        }

        /// <summary>
        /// Reads the int count written first, then that many records. A count of 0 or less gives an
        /// empty list.
        /// </summary>
        protected List<CharacterBaseInfo> ReadCharacterBaseInfoList()
        {
            var characters = new List<CharacterBaseInfo>();
            var count = ContentReader.ReadInt32();
            for (var i = 0; i < count; i++)
                characters.Add(ReadCharacterBaseInfo());

            return characters;
        }

        /// <summary>
        /// This overload and the Character overload below write identical bytes (id, level, name,
        /// job id), so either one can feed ReadCharacterBaseInfo.
        /// </summary>
        protected void WriteCharacterBaseInfo(CharacterBaseInfo character)
        {
            ContentWriter.Write(character.Id);
            ContentWriter.Write(character.Level);
            ContentWriter.Write(character.Name);
            ContentWriter.Write(character.JobId);
        }

        protected void WriteCharacterBaseInfo(Character character)
        {
            ContentWriter.Write(character.Id);
            ContentWriter.Write(character.Level);
            ContentWriter.Write(character.Name);
            ContentWriter.Write(character.Job.Id);
        }

        protected CharacterBaseInfo ReadCharacterBaseInfo()
        {
            var id = ContentReader.ReadInt32();
            var level = ContentReader.ReadInt32();
            var name = ContentReader.ReadString();
            var jobId = ContentReader.ReadInt32();

            return new CharacterBaseInfo(id, level, name, jobId);
        }

        /// <summary>
        /// Layout is id, character id and template id, then five weapon stats and four character
        /// stats: 12 + 20 + 16 = 48 bytes.
        /// </summary>
        protected void WriteWeapon(Weapon weapon)
        {
            ContentWriter.Write(weapon.Id);
            ContentWriter.Write(weapon.CharacterId);
            ContentWriter.Write(weapon.TemplateId);
            WriteWeaponStats(weapon.WStats);
            WriteCharacterStats(weapon.CStats);
        }

        /// <summary>
        /// Reads the two stat blocks in written order, weapon stats first, even though the Weapon
        /// constructor takes them the other way round.
        /// </summary>
        protected Weapon ReadWeapon()
        {
            var id = ContentReader.ReadInt32();
            var characterId = ContentReader.ReadInt32();
            var templateId = ContentReader.ReadInt32();
            var wStats = ReadWeaponStats();
            var cStats = ReadCharacterStats();
            return new Weapon(id, characterId, templateId, cStats, wStats);
        }

        /// <summary>
        /// Fields come off in written order: range, attack speed, max, min, projectile speed. They
        /// are then reordered into the constructor's min-first parameters, so a max of 9 and a min
        /// of 3 read here become MinDamage 3 and MaxDamage 9.
        /// </summary>
        private WeaponStats ReadWeaponStats()
        {
            var range = ContentReader.ReadInt32();
            var attackSpeed = ContentReader.ReadInt32();
            var max = ContentReader.ReadInt32();
            var min = ContentReader.ReadInt32();
            var projectileSpeed = ContentReader.ReadInt32();

            return new WeaponStats(min, max, range, attackSpeed, projectileSpeed);
        }

        private void WriteWeaponStats(WeaponStats stats)
        {
            ContentWriter.Write(stats.Range);
            ContentWriter.Write(stats.AttackSpeed);
            ContentWriter.Write(stats.MaxDamage);
            ContentWriter.Write(stats.MinDamage);
            ContentWriter.Write(stats.ProjectileSpeed);
        }

        /// <summary>
        /// Writes a count prefix followed by each weapon's 48-byte record.
        /// </summary>
        protected void WriteWeaponsList(List<Weapon> weapons)
        {
            ContentWriter.Write(weapons.Count);
            foreach (var weapon in weapons)
                WriteWeapon(weapon);
        }

        protected List<Weapon> ReadWeaponList()
        {
            var weapons = new List<Weapon>();
            var nb = ContentReader.ReadInt32();
            for (var i = 0; i < nb; i++)
                weapons.Add(ReadWeapon());
            return weapons;
        }

        protected void WriteCharacterJob(CharacterJob job)
        {
            ContentWriter.Write(job.Id);
            ContentWriter.Write(job.Name);
            WriteCharacterStats(job.BaseCharacterStats);
        }

        protected CharacterJob ReadCharacterJob()
        {
            var id = ContentReader.ReadInt32();
            var name = ContentReader.ReadString();
            var stats = ReadCharacterStats();
            return new CharacterJob(id, name, stats);
        }

        /// <summary>
        /// Only the dictionary values are sent. ReadJobsList rebuilds the keys from each job's Id,
        /// so a key that differs from its job's Id is not kept.
        /// </summary>
        protected void WriteJobsList(Dictionary<int, CharacterJob> jobs)
        {
            ContentWriter.Write(jobs.Count);
            foreach (var job in jobs)
                WriteCharacterJob(job.Value);
        }

        /// <summary>
        /// Two jobs with the same Id make Dictionary.Add throw an ArgumentException, which fails
        /// the whole read.
        /// </summary>
        protected Dictionary<int, CharacterJob> ReadJobsList()
        {
            var jobs = new Dictionary<int, CharacterJob>();

            var nb = ContentReader.ReadInt32();
            for (var i = 0; i < nb; i++)
            {
                var job = ReadCharacterJob();
                jobs.Add(job.Id, job);
            }

            return jobs;
        }

        /// <summary>
        /// The order here is direction, position, speed. CreatureAction uses position, direction,
        /// speed, so the two layouts cannot be swapped.
        /// </summary>
        protected void WritePlayerMovement(CharacterMovement movement)
        {
            WriteCardinalDirection(movement.Direction);
            WriteRealPosition(movement.StartPosition);
            ContentWriter.Write(movement.Speed);
        }

        protected CharacterMovement ReadPlayerMovement()
        {
            var direction = ReadCardinalDirection();
            var startPosition = ReadRealPosition();
            var speed = ContentReader.ReadInt32();

            return new CharacterMovement(direction, startPosition, speed);
        }

        /// <summary>
        /// Two ints, 8 bytes.
        /// </summary>
        protected void WriteCardinalDirection(CardinalDirection direction)
        {
            ContentWriter.Write(direction.XDirection);
            ContentWriter.Write(direction.YDirection);
        }

        protected CardinalDirection ReadCardinalDirection()
        {
            var x = ContentReader.ReadInt32();
            var y = ContentReader.ReadInt32();

            return new CardinalDirection(x, y);
        }

        /// <summary>
        /// Two floats of four bytes each, read back with ReadSingle.
        /// </summary>
        protected void WriteRealPosition(RealPosition position)
        {
            ContentWriter.Write(position.X);
            ContentWriter.Write(position.Y);
        }

        protected RealPosition ReadRealPosition()
        {
            var x = ContentReader.ReadSingle();
            var y = ContentReader.ReadSingle();

            return new RealPosition(x, y);
        }

        /// <summary>
        /// Three floats, 12 bytes, read back in X, Y, Z order.
        /// </summary>
        protected void WriteRealAngle(RealAngle angle)
        {
            ContentWriter.Write(angle.X);
            ContentWriter.Write(angle.Y);
            ContentWriter.Write(angle.Z);
        }

        protected RealAngle ReadRealAngle()
        {
            var x = ContentReader.ReadSingle();
            var y = ContentReader.ReadSingle();
            var z = ContentReader.ReadSingle();

            return new RealAngle(x, y, z);
        }

        /// <summary>
        /// WriteRubbish sends this constant as four bytes, and ReadRubbish reads four bytes and
        /// discards them without checking the value. Each call on one side therefore needs exactly
        /// one matching call on the other.
        /// </summary>
        private const int Rubbish = 1337;

        protected void WriteRubbish()
        {
            ContentWriter.Write(Rubbish);
        }

        protected void ReadRubbish()
        {
            ContentReader.ReadInt32();
        }

        /// <summary>
        /// A creature record is its id and spawn id, then the template's id and name, then health,
        /// speed and collision damage.
        /// </summary>
        protected void WriteCreatureBaseInfo(CreatureBaseInfo creature)
        {
            ContentWriter.Write(creature.Id);
            ContentWriter.Write(creature.SpawnId);
            WriteCreatureTemplate(creature.Template);
        }

        private void WriteCreatureTemplate(CreatureTemplate template)
        {
            ContentWriter.Write(template.Id);
            ContentWriter.Write(template.Name);
            WriteCreatureStats(template.Stats);
        }

        private void WriteCreatureStats(CreatureStats stats)
        {
            ContentWriter.Write(stats.Health);
            ContentWriter.Write(stats.Speed);
            ContentWriter.Write(stats.CollisionDamage);
        }

        protected CreatureBaseInfo ReadCreatureBaseInfo()
        {
            var id = ContentReader.ReadInt32();
            var spawnId = ContentReader.ReadInt32();
            var template = ReadCreatureTemplate();
            return new CreatureBaseInfo(id, spawnId, template);
        }

        private CreatureTemplate ReadCreatureTemplate()
        {
            var id = ContentReader.ReadInt32();
            var name = ContentReader.ReadString();
            var stats = ReadCreatureStats();
            return new CreatureTemplate(id, name, stats);
        }

        private CreatureStats ReadCreatureStats()
        {
            var health = ContentReader.ReadInt32();
            var speed = ContentReader.ReadInt32();
            var collision = ContentReader.ReadInt32();
            return new CreatureStats(health, speed, collision);
        }

        /// <summary>
        /// Layout is position, direction, speed, duration: 8 + 8 + 4 + 4 = 24 bytes.
        /// </summary>
        protected void WriteCreatureAction(CreatureAction action)
        {
            WriteRealPosition(action.StartPosition);
            WriteCardinalDirection(action.Direction);
            ContentWriter.Write(action.Speed);
            ContentWriter.Write(action.Duration);
        }

        protected CreatureAction ReadCreatureAction()
        {
            var startPosition = ReadRealPosition();
            var direction = ReadCardinalDirection();
            var speed = ContentReader.ReadInt32();
            var duration = ContentReader.ReadInt32();

            return new CreatureAction(startPosition, direction, speed, duration);
        }
    }
}
