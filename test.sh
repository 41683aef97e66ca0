#!/bin/sh
# Starts the page, fetches it once and checks its lists.
cd "$(dirname "$0")"
./start.sh > start.log 2>&1 & START=$!
for i in $(seq 60); do
    PAGE=$(curl -sf http://127.0.0.1:8080/Default.aspx) && break
    sleep 2
done
kill $START; wait $START
PASSED=0 FAILED=0
check() {
    case "$PAGE" in
        *"$2"*) PASSED=$((PASSED + 1)) ;;
        *) FAILED=$((FAILED + 1)); echo "FAIL: $1" ;;
    esac
}
check "blog entries" "Hello:First post<br />DataSet:ReadXml infers tables<br />"
check "employees" "Nancy Davolio<br />Andrew Fuller<br />Janet Leverling<br />Margaret Peacock<br />Robert King<br />"
check "employees with an a" "Nancy Davolio <br />Janet Leverling <br />Margaret Peacock <br /></form>"
echo "$PASSED passed, $FAILED failed"
[ $FAILED -eq 0 ]
