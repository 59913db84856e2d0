/*
 * The languages a user can choose, including following the system setting.
 */
namespace Tormebex.Core.Models;

public enum UserLanguage
{
    System,
    BrazilianPortuguese,
    English,
}
