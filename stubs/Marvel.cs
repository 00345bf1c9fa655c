// Stand-in for the Marvel.Api client, which no registry serves.
using System.Linq;
using Marvel.Api.Results;

namespace Marvel.Api.Results
{
    /// <summary>A page of characters and the total.</summary>
    public class CharacterResult
    {
        public int Total;
        public Character[] Results;
    }

    /// <summary>A character and its comics.</summary>
    public class Character
    {
        public int Id;
        public string Name;
        public string[] Comics;
    }
}

namespace Marvel.Api
{
    /// <summary>Finds its characters, "name|comic;comic" a line, ids from 1.</summary>
    public class MarvelRestClient
    {
        private static readonly Character[] All = @"Hulk|Hulk
Thor|Thor;Avengers
Storm|X-Men
Rogue|X-Men
Loki|Thor
Wolverine|X-Men
Blade|Blade
Gamora|Guardians
Groot|Guardians;Groot
Hawkeye|Avengers
Wasp|Avengers".Split('\n').Select(line => line.Split('|'))
            .Select((f, i) => new Character { Id = i + 1, Name = f[0], Comics = f[1].Split(';') }).ToArray();

        public CharacterResult FindCharacters(int offset, int limit)
        {
            return new CharacterResult { Total = All.Length, Results = All.Skip(offset).Take(limit).ToArray() };
        }

        public Character FindCharacter(int id)
        {
            return All.FirstOrDefault(c => c.Id == id);
        }
    }
}
