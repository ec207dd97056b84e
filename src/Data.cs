/*
 * Declares a class Data that has no fields or methods.
 */
namespace Cthulhu_Saves_the_World
{
    class Data
    {
    }
}
