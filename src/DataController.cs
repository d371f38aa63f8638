public class DataController
{
    // Seconds, by player and skill.
    public static float[][] timeCoolDown = { new float[] { 4, 8 }, new float[] { 5, 6 } };
}
