/*
 * Fetches a ten-character page with its page count, or one character by id, each time from a new
 * MarvelRestClient.
 */
using Marvel.Api;
using Marvel.Api.Results;
using PelneLio.Models;

namespace PelneLio
{
    /// <summary>Busca os Characters no Marvel.Api.</summary>
    public class App
    {
        public Pager PreparePager(int page, ref CharacterResult records)
        {
            records = new MarvelRestClient().FindCharacters((page - 1) * 10, 10);
            // Rounds up, so 11 records give (11 + 9) / 10 = 2 pages.
            return new Pager { Pages = (records.Total + 9) / 10 };
        }

        public Character PrepareDetail(int id)
        {
            return new MarvelRestClient().FindCharacter(id);
        }
    }
}
