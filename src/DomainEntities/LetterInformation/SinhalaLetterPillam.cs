/*
 * Lists Sinhala vowel signs and related marks, numbered 0 to 20 with no gaps. None, at 0, is the
 * default value for an unset field of this type.
 */
namespace BELTALIX.WindowsDesktop.Forms.SinhalaWord.DomainEntities.LetterInformation
{
    public enum SinhalaLetterPillam
    {
        None = 0,
        Alapilla = 1,
        Adapilla = 2,
        DeergaAdapilla = 3,
        Ispilla = 4,
        DeergaIspilla = 5,
        WakPapilla = 6,
        KonPapilla = 7,
        AdaPapilla = 8,
        DeergaWakPapilla = 9,
        DeergaKonPapilla = 10,
        DeergaAdaPapilla = 11,
        GataAlapilla = 12,
        GataAlapiliDeka = 13,
        Kombuwa = 14,
        DeergathwaSalakuna = 15,
        KombuDeka = 16,
        DeergathwaSalakunaSahithaAlapilla = 17,
        Gayanukiththa = 18,
        Rakaranshaya = 19,
        Yanshaya = 20,
    }
}
