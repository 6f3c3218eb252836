/*
 * Receives poll events: none available with a status, a ready list of polls, will or did show and
 * dismiss, responded, and skipped.
 */
using UnityEngine;
using System.Collections.Generic;

public interface PolljoyDelegate {
    void PJPollNotAvailable(PJResponseStatus status);

    void PJPollIsReady (List<PJPoll> polls);

    void PJPollWillShow(PJPoll poll);

    void PJPollDidShow(PJPoll poll);

    void PJPollWillDismiss(PJPoll poll);

    void PJPollDidDismiss(PJPoll poll);

    void PJPollDidResponded(PJPoll poll);

    void PJPollDidSkipped(PJPoll poll);

}
