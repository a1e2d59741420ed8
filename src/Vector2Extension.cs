/*
 * Approximates the distance between two vectors without a square root, from weighted absolute
 * component differences.
 */
using UnityEngine;

public static class Vector2Extension {
    public static float FastMagnitude(this Vector2 vec1, Vector2 other)
    {
        float vec_x = vec1.x - other.x;
        float vec_y = vec1.y - other.y;
        
        if (vec_x < 0) vec_x = -vec_x;
        if (vec_y < 0) vec_y = -vec_y;
        
        // The larger difference is weighted 0.961 and the smaller 0.398, so differences (3,4) give
        // 5.038 against an exact 5.
        if (vec_x < vec_y) return 0.961f * vec_y + 0.398f * vec_x;
        else return 0.961f * vec_x + 0.398f * vec_y;
    }
}
