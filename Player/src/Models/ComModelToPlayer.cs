namespace PartSrvc.Models.Entities
{
    /// <summary>
    /// Запись, передаваемая плейеру: аудиоданные Ogg Vorbis
    /// </summary>
    public class ComModelToPlayer
    {
        public byte[] AudioData { get; set; }
    }
}
