/*
 * Supplies a fixed block of Russian text, and its only behaviour is the ToString override.
 */
namespace PVTools
{
    class Disclaimer
    {
        public override string ToString()
        {
            // Each line, the last included, ends with CRLF, so text printed from this ends with a
            // line break and needs no added newline.
            return "Ублюдок, мать твою, а ну, иди сюда, говно собачье, а?\r\nЧто, сдуру решил ко мне лезть? Ты, засранец вонючий, мать твою, а?\r\nНу, иди сюда, попробуй меня трахнуть – я тебя сам трахну, ублюдок, онанист чертов, будь ты проклят!\r\nИди, идиот, трахать тебя и всю твою семью!\r\nГовно собачье, жлоб вонючий, дерьмо, сука, падла!\r\nИди сюда, мерзавец, негодяй, гад!\r\nИди сюда, ты, говно, жопа!\r\n";
        }
    }
}
