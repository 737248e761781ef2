/*
 * Lists classes of Sinhala letters, numbered 0 to 24 with no gaps. None, at 0, is the default
 * value, so an unset field of this type reads as None.
 */
namespace BELTALIX.WindowsDesktop.Forms.SinhalaWord.DomainEntities.LetterInformation
{
    public enum SinhalaLetterCategory
    {
        None = 0,
        Anusvaraya = 1,
        Visargaya = 2,
        KetiSwara = 3,
        DeerghaSwara = 4,
        MishraSwara = 5,
        ArdhaSwara = 6,
        AnamyaSwara = 7,
        NamyaSwara = 8,
        KantaThaluja = 9,
        KantaOshtaja = 10,
        DhanthaOshtaja = 11,
        Alpaprana = 12,
        Mahaprana = 13,
        AnuNasika = 14,
        WarganthaAnuNasika = 15,
        Sanyaka = 16,
        Kantaja = 17,
        Thaluja = 18,
        Murdhaja = 19,
        Dhanthaja = 20,
        Oshtaja = 21,
        Ushma = 22,
        GoshaVyanjana = 23,
        AgoshaVyanjana = 24,
    }
}
