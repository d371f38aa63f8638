public class GameManager
{
    public static int idplayer;
    // Placeholders: the art is missing.
    public static string[][] nameSpriteSkill = { new[] { "player0_skill0", "player0_skill1" }, new[] { "player1_skill0", "player1_skill1" } };
}
