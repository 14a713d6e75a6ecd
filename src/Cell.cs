/*
 * Holds a mutable row and column pair as two public integer fields.
 */
namespace Pub_Class
{
    public class Cell
    {
        public int Row;
        public int Col;
    }
}
