/*
 * Pairs one page of character results with the pager that counts its pages.
 */
using Marvel.Api.Results;
using PelneLio.Models;

namespace ZalvoVel.ViewModel
{
    /// <summary>Dados da View Index.</summary>
    public class CharacterViewModel
    {
        public CharacterResult Items;
        public Pager Pager;
    }
}
