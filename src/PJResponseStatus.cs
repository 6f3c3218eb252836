/*
 * Response codes stored as explicit ints. Zero is success, and quota limits occupy 102 to 104.
 */
using UnityEngine;

public enum PJResponseStatus : int {
    PJSuccess = 0,

    PJSessionRegistrationFail = 1,

    PJNoPollFound = 100,
    PNSessionQuotaReached = 102,
    PJDailyQuotaReached = 103,
    PJUserQuotaReached = 104,

    PJInvalidRequest = 110,

    PJInvalidResponse = 301,

    PJUnknownError = 302,

    PJAlreadyResponded = 303,

    PJInvalidPollToken = 310,

    PJUserAccountProblem = 999,
};
